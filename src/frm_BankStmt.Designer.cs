namespace TELSATOR
{
    partial class frm_BankStmt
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
            this.lbl_Account = new System.Windows.Forms.Label();
            this.cmb_Account = new System.Windows.Forms.ComboBox();
            this.grp_ReportPeriod = new System.Windows.Forms.GroupBox();
            this.dtp_From = new System.Windows.Forms.DateTimePicker();
            this.dtp_To = new System.Windows.Forms.DateTimePicker();
            this.lbl_ToDate = new System.Windows.Forms.Label();
            this.lbl_FromDate = new System.Windows.Forms.Label();
            this.grp_ReportPeriod.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_Account
            // 
            this.lbl_Account.AutoSize = true;
            this.lbl_Account.Location = new System.Drawing.Point(11, 15);
            this.lbl_Account.Name = "lbl_Account";
            this.lbl_Account.Size = new System.Drawing.Size(77, 13);
            this.lbl_Account.TabIndex = 0;
            this.lbl_Account.Text = "Bank Account:";
            // 
            // cmb_Account
            // 
            this.cmb_Account.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Account.FormattingEnabled = true;
            this.cmb_Account.Location = new System.Drawing.Point(11, 38);
            this.cmb_Account.Name = "cmb_Account";
            this.cmb_Account.Size = new System.Drawing.Size(373, 21);
            this.cmb_Account.TabIndex = 1;
            // 
            // grp_ReportPeriod
            // 
            this.grp_ReportPeriod.Controls.Add(this.dtp_From);
            this.grp_ReportPeriod.Controls.Add(this.dtp_To);
            this.grp_ReportPeriod.Controls.Add(this.lbl_ToDate);
            this.grp_ReportPeriod.Controls.Add(this.lbl_FromDate);
            this.grp_ReportPeriod.Location = new System.Drawing.Point(11, 76);
            this.grp_ReportPeriod.Name = "grp_ReportPeriod";
            this.grp_ReportPeriod.Size = new System.Drawing.Size(192, 75);
            this.grp_ReportPeriod.TabIndex = 2;
            this.grp_ReportPeriod.TabStop = false;
            this.grp_ReportPeriod.Text = "Report Period";
            // 
            // dtp_From
            // 
            this.dtp_From.CustomFormat = "dd/MM/yyyy";
            this.dtp_From.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_From.Location = new System.Drawing.Point(46, 23);
            this.dtp_From.Name = "dtp_From";
            this.dtp_From.Size = new System.Drawing.Size(88, 20);
            this.dtp_From.TabIndex = 1;
            // 
            // dtp_To
            // 
            this.dtp_To.CustomFormat = "dd/MM/yyyy";
            this.dtp_To.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_To.Location = new System.Drawing.Point(46, 48);
            this.dtp_To.Name = "dtp_To";
            this.dtp_To.Size = new System.Drawing.Size(88, 20);
            this.dtp_To.TabIndex = 2;
            // 
            // lbl_ToDate
            // 
            this.lbl_ToDate.AutoSize = true;
            this.lbl_ToDate.Location = new System.Drawing.Point(20, 52);
            this.lbl_ToDate.Name = "lbl_ToDate";
            this.lbl_ToDate.Size = new System.Drawing.Size(23, 13);
            this.lbl_ToDate.TabIndex = 2;
            this.lbl_ToDate.Text = "To:";
            // 
            // lbl_FromDate
            // 
            this.lbl_FromDate.AutoSize = true;
            this.lbl_FromDate.Location = new System.Drawing.Point(11, 28);
            this.lbl_FromDate.Name = "lbl_FromDate";
            this.lbl_FromDate.Size = new System.Drawing.Size(33, 13);
            this.lbl_FromDate.TabIndex = 1;
            this.lbl_FromDate.Text = "From:";
            // 
            // frm_BankStmt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(395, 163);
            this.Controls.Add(this.grp_ReportPeriod);
            this.Controls.Add(this.cmb_Account);
            this.Controls.Add(this.lbl_Account);
            this.Name = "frm_BankStmt";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bank Statement";
            this.Activated += new System.EventHandler(this.frm_BankStmt_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_BankStmt_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_BankStmt_FormClosed);
            this.Load += new System.EventHandler(this.frm_BankStmt_Load);
            this.grp_ReportPeriod.ResumeLayout(false);
            this.grp_ReportPeriod.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbl_Account;
        private System.Windows.Forms.ComboBox cmb_Account;
        private System.Windows.Forms.GroupBox grp_ReportPeriod;
        private System.Windows.Forms.DateTimePicker dtp_From;
        private System.Windows.Forms.DateTimePicker dtp_To;
        private System.Windows.Forms.Label lbl_ToDate;
        private System.Windows.Forms.Label lbl_FromDate;
    }
}
