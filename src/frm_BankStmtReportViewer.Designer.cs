namespace TELSATOR
{
    partial class frm_BankStmtReportViewer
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.crv_BankStmt = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.crpt_BankStmt1 = new crpt_BankStmt();
            this.SuspendLayout();
            // 
            // crv_BankStmt
            // 
            this.crv_BankStmt.ActiveViewIndex = 0;
            this.crv_BankStmt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crv_BankStmt.Cursor = System.Windows.Forms.Cursors.Default;
            this.crv_BankStmt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crv_BankStmt.Location = new System.Drawing.Point(0, 0);
            this.crv_BankStmt.Name = "crv_BankStmt";
            this.crv_BankStmt.ReportSource = this.crpt_BankStmt1;
            this.crv_BankStmt.Size = new System.Drawing.Size(734, 362);
            this.crv_BankStmt.TabIndex = 0;
            this.crv_BankStmt.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            // 
            // frm_BankStmtReportViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(734, 362);
            this.Controls.Add(this.crv_BankStmt);
            this.Name = "frm_BankStmtReportViewer";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bank Statement";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_BankStmtReportViewer_FormClosed);
            this.Load += new System.EventHandler(this.frm_BankStmtReportViewer_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private CrystalDecisions.Windows.Forms.CrystalReportViewer crv_BankStmt;
        private crpt_BankStmt crpt_BankStmt1;
    }
}
