namespace TELSATOR
{
    partial class frm_InvoicePrintViewer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.crv_InvoicePrint = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.crpt_InvoicePrint1 = new crpt_InvoicePrint();
            this.SuspendLayout();
            // 
            // crv_InvoicePrint
            // 
            this.crv_InvoicePrint.ActiveViewIndex = 0;
            this.crv_InvoicePrint.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.crv_InvoicePrint.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crv_InvoicePrint.Cursor = System.Windows.Forms.Cursors.Default;
            this.crv_InvoicePrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crv_InvoicePrint.Location = new System.Drawing.Point(0, 0);
            this.crv_InvoicePrint.Name = "crv_InvoicePrint";
            this.crv_InvoicePrint.ReportSource = this.crpt_InvoicePrint1;
            this.crv_InvoicePrint.Size = new System.Drawing.Size(865, 264);
            this.crv_InvoicePrint.TabIndex = 0;
            this.crv_InvoicePrint.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            // 
            // frm_InvoicePrintViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(865, 264);
            this.Controls.Add(this.crv_InvoicePrint);
            this.Name = "frm_InvoicePrintViewer";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Invoice Print";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_InvoicePrintViewer_FormClosed);
            this.Load += new System.EventHandler(this.frm_InvoicePrint_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private CrystalDecisions.Windows.Forms.CrystalReportViewer crv_InvoicePrint;
        private crpt_InvoicePrint crpt_InvoicePrint1;
    }
}
