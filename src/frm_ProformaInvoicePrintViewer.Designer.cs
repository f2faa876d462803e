namespace TELSATOR
{
    partial class frm_ProformaInvoicePrintViewer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.crv_ProformaInvoice = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.crpt_ProformaInvoicePrint = new TELSATOR.crpt_ProformaInvoicePrint();
            this.SuspendLayout();
            // 
            // crv_ProformaInvoice
            // 
            this.crv_ProformaInvoice.ActiveViewIndex = 0;
            this.crv_ProformaInvoice.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.crv_ProformaInvoice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crv_ProformaInvoice.Cursor = System.Windows.Forms.Cursors.Default;
            this.crv_ProformaInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crv_ProformaInvoice.Location = new System.Drawing.Point(0, 0);
            this.crv_ProformaInvoice.Name = "crv_ProformaInvoice";
            this.crv_ProformaInvoice.ReportSource = this.crpt_ProformaInvoicePrint;
            this.crv_ProformaInvoice.Size = new System.Drawing.Size(865, 264);
            this.crv_ProformaInvoice.TabIndex = 1;
            this.crv_ProformaInvoice.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            // 
            // frm_ProformaInvoicePrintViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(865, 264);
            this.Controls.Add(this.crv_ProformaInvoice);
            this.Name = "frm_ProformaInvoicePrintViewer";
            this.Text = "Proforma Invoice Print ";
            this.Load += new System.EventHandler(this.frm_ProformaInvoicePrintViewer_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private CrystalDecisions.Windows.Forms.CrystalReportViewer crv_ProformaInvoice;
        private crpt_ProformaInvoicePrint crpt_ProformaInvoicePrint;
    }
}
