namespace TELSATOR
{
    partial class frm_PaymentByOfficeExpPrint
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
            this.crv_PaymentByOfficeExp = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.crpt_PaymentByOfficeExpPrint1 = new TELSATOR.crpt_PaymentByOfficeExpPrint();
            this.SuspendLayout();
            // 
            // crv_PaymentByOfficeExp
            // 
            this.crv_PaymentByOfficeExp.ActiveViewIndex = 0;
            this.crv_PaymentByOfficeExp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crv_PaymentByOfficeExp.Cursor = System.Windows.Forms.Cursors.Default;
            this.crv_PaymentByOfficeExp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crv_PaymentByOfficeExp.Location = new System.Drawing.Point(0, 0);
            this.crv_PaymentByOfficeExp.Name = "crv_PaymentByOfficeExp";
            this.crv_PaymentByOfficeExp.ReportSource = this.crpt_PaymentByOfficeExpPrint1;
            this.crv_PaymentByOfficeExp.Size = new System.Drawing.Size(782, 262);
            this.crv_PaymentByOfficeExp.TabIndex = 0;
            this.crv_PaymentByOfficeExp.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            // 
            // frm_PaymentByOfficeExpPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(782, 262);
            this.Controls.Add(this.crv_PaymentByOfficeExp);
            this.Name = "frm_PaymentByOfficeExpPrint";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Payment By Office Expense";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_PaymentByOfficeExpPrint_FormClosed);
            this.Load += new System.EventHandler(this.frm_PaymentByOfficeExpPrint_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private CrystalDecisions.Windows.Forms.CrystalReportViewer crv_PaymentByOfficeExp;
        private crpt_PaymentByOfficeExpPrint crpt_PaymentByOfficeExpPrint1;
    }
}
