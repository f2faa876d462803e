namespace TELSATOR
{
    partial class frm_PaymentByDebtorPrint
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
            this.crv_PaymentByDebtor = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.crpt_PaymentByDebtorPrint1 = new crpt_PaymentByDebtorPrint();
            this.SuspendLayout();
            // 
            // crv_PaymentByDebtor
            // 
            this.crv_PaymentByDebtor.ActiveViewIndex = 0;
            this.crv_PaymentByDebtor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crv_PaymentByDebtor.Cursor = System.Windows.Forms.Cursors.Default;
            this.crv_PaymentByDebtor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crv_PaymentByDebtor.Location = new System.Drawing.Point(0, 0);
            this.crv_PaymentByDebtor.Name = "crv_PaymentByDebtor";
            this.crv_PaymentByDebtor.ReportSource = this.crpt_PaymentByDebtorPrint1;
            this.crv_PaymentByDebtor.Size = new System.Drawing.Size(782, 262);
            this.crv_PaymentByDebtor.TabIndex = 0;
            this.crv_PaymentByDebtor.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            // 
            // frm_PaymentByDebtorPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(782, 262);
            this.Controls.Add(this.crv_PaymentByDebtor);
            this.Name = "frm_PaymentByDebtorPrint";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Payment By Debtor";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_PaymentByDebtorPrint_FormClosed);
            this.Load += new System.EventHandler(this.frm_PaymentByDebtorPrint_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private CrystalDecisions.Windows.Forms.CrystalReportViewer crv_PaymentByDebtor;
        private crpt_PaymentByDebtorPrint crpt_PaymentByDebtorPrint1;
    }
}
