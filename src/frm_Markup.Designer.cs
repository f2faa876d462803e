namespace TELSATOR
{
    partial class frm_Markup : System.Windows.Forms.Form
    {
        private System.Windows.Forms.GroupBox grp_ReportPeriod;
        private System.Windows.Forms.DateTimePicker dtp_To;
        private System.Windows.Forms.Label lbl_ToDate;
        private System.Windows.Forms.Label lbl_FromDate;
        private System.Windows.Forms.ComboBox cmb_Customer;
        private System.Windows.Forms.RadioButton rdb_AllCust;
        private System.Windows.Forms.RadioButton rdb_Cust;
        private System.Windows.Forms.GroupBox grp_ReportType;
        private System.Windows.Forms.RadioButton rdb_Sumarised;
        private System.Windows.Forms.RadioButton rdb_Detailed;
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.DateTimePicker dtp_From;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grp_ReportPeriod = new System.Windows.Forms.GroupBox();
            this.dtp_From = new System.Windows.Forms.DateTimePicker();
            this.dtp_To = new System.Windows.Forms.DateTimePicker();
            this.lbl_ToDate = new System.Windows.Forms.Label();
            this.lbl_FromDate = new System.Windows.Forms.Label();
            this.cmb_Customer = new System.Windows.Forms.ComboBox();
            this.rdb_AllCust = new System.Windows.Forms.RadioButton();
            this.rdb_Cust = new System.Windows.Forms.RadioButton();
            this.grp_ReportType = new System.Windows.Forms.GroupBox();
            this.rdb_Sumarised = new System.Windows.Forms.RadioButton();
            this.rdb_Detailed = new System.Windows.Forms.RadioButton();
            this.grp_ReportPeriod.SuspendLayout();
            this.grp_ReportType.SuspendLayout();
            this.SuspendLayout();
            this.grp_ReportPeriod.Controls.Add(this.dtp_From);
            this.grp_ReportPeriod.Controls.Add(this.dtp_To);
            this.grp_ReportPeriod.Controls.Add(this.lbl_ToDate);
            this.grp_ReportPeriod.Controls.Add(this.lbl_FromDate);
            this.grp_ReportPeriod.Location = new System.Drawing.Point(192, 76);
            this.grp_ReportPeriod.Name = "grp_ReportPeriod";
            this.grp_ReportPeriod.Size = new System.Drawing.Size(192, 75);
            this.grp_ReportPeriod.TabIndex = 39;
            this.grp_ReportPeriod.TabStop = false;
            this.grp_ReportPeriod.Text = "Report Period";
            this.dtp_From.CustomFormat = "dd/MM/yyyy";
            this.dtp_From.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_From.Location = new System.Drawing.Point(46, 23);
            this.dtp_From.Name = "dtp_From";
            this.dtp_From.Size = new System.Drawing.Size(88, 20);
            this.dtp_From.TabIndex = 1;
            this.dtp_To.Checked = false;
            this.dtp_To.CustomFormat = "dd/MM/yyyy";
            this.dtp_To.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_To.Location = new System.Drawing.Point(46, 48);
            this.dtp_To.Name = "dtp_To";
            this.dtp_To.Size = new System.Drawing.Size(88, 20);
            this.dtp_To.TabIndex = 2;
            this.dtp_To.Value = new System.DateTime(2015, 3, 5, 11, 58, 17, 0);
            this.lbl_ToDate.AutoSize = true;
            this.lbl_ToDate.Location = new System.Drawing.Point(20, 52);
            this.lbl_ToDate.Name = "lbl_ToDate";
            this.lbl_ToDate.Size = new System.Drawing.Size(23, 13);
            this.lbl_ToDate.TabIndex = 2;
            this.lbl_ToDate.Text = "To:";
            this.lbl_FromDate.AutoSize = true;
            this.lbl_FromDate.Location = new System.Drawing.Point(11, 28);
            this.lbl_FromDate.Name = "lbl_FromDate";
            this.lbl_FromDate.Size = new System.Drawing.Size(33, 13);
            this.lbl_FromDate.TabIndex = 1;
            this.lbl_FromDate.Text = "From:";
            this.cmb_Customer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmb_Customer.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_Customer.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmb_Customer.FormattingEnabled = true;
            this.cmb_Customer.IntegralHeight = false;
            this.cmb_Customer.Location = new System.Drawing.Point(11, 38);
            this.cmb_Customer.MaxDropDownItems = 5;
            this.cmb_Customer.Name = "cmb_Customer";
            this.cmb_Customer.Size = new System.Drawing.Size(373, 21);
            this.cmb_Customer.TabIndex = 41;
            this.rdb_AllCust.AutoSize = true;
            this.rdb_AllCust.Location = new System.Drawing.Point(12, 15);
            this.rdb_AllCust.Name = "rdb_AllCust";
            this.rdb_AllCust.Size = new System.Drawing.Size(44, 17);
            this.rdb_AllCust.TabIndex = 40;
            this.rdb_AllCust.TabStop = true;
            this.rdb_AllCust.Text = "ALL";
            this.rdb_AllCust.UseVisualStyleBackColor = true;
            this.rdb_AllCust.CheckedChanged += new System.EventHandler(this.rdb_AllCust_CheckedChanged);
            this.rdb_Cust.AutoSize = true;
            this.rdb_Cust.Location = new System.Drawing.Point(75, 15);
            this.rdb_Cust.Name = "rdb_Cust";
            this.rdb_Cust.Size = new System.Drawing.Size(86, 17);
            this.rdb_Cust.TabIndex = 42;
            this.rdb_Cust.TabStop = true;
            this.rdb_Cust.Text = "CUSTOMER";
            this.rdb_Cust.UseVisualStyleBackColor = true;
            this.rdb_Cust.CheckedChanged += new System.EventHandler(this.rdb_Cust_CheckedChanged);
            this.grp_ReportType.Controls.Add(this.rdb_Sumarised);
            this.grp_ReportType.Controls.Add(this.rdb_Detailed);
            this.grp_ReportType.Location = new System.Drawing.Point(11, 76);
            this.grp_ReportType.Name = "grp_ReportType";
            this.grp_ReportType.Size = new System.Drawing.Size(175, 75);
            this.grp_ReportType.TabIndex = 43;
            this.grp_ReportType.TabStop = false;
            this.grp_ReportType.Text = "Report Type";
            this.rdb_Sumarised.AutoSize = true;
            this.rdb_Sumarised.Location = new System.Drawing.Point(13, 26);
            this.rdb_Sumarised.Name = "rdb_Sumarised";
            this.rdb_Sumarised.Size = new System.Drawing.Size(74, 17);
            this.rdb_Sumarised.TabIndex = 10;
            this.rdb_Sumarised.TabStop = true;
            this.rdb_Sumarised.Text = "Sumarised";
            this.rdb_Sumarised.UseVisualStyleBackColor = true;
            this.rdb_Sumarised.CheckedChanged += new System.EventHandler(this.rdb_Sumarised_CheckedChanged);
            this.rdb_Detailed.AutoSize = true;
            this.rdb_Detailed.Location = new System.Drawing.Point(13, 52);
            this.rdb_Detailed.Name = "rdb_Detailed";
            this.rdb_Detailed.Size = new System.Drawing.Size(64, 17);
            this.rdb_Detailed.TabIndex = 12;
            this.rdb_Detailed.TabStop = true;
            this.rdb_Detailed.Text = "Detailed";
            this.rdb_Detailed.UseVisualStyleBackColor = true;
            this.rdb_Detailed.CheckedChanged += new System.EventHandler(this.rdb_Detailed_CheckedChanged);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(395, 163);
            this.Controls.Add(this.grp_ReportType);
            this.Controls.Add(this.cmb_Customer);
            this.Controls.Add(this.rdb_AllCust);
            this.Controls.Add(this.rdb_Cust);
            this.Controls.Add(this.grp_ReportPeriod);
            this.Name = "frm_Markup";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Markup";
            this.Activated += new System.EventHandler(this.frm_Markup_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Markup_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_Markup_FormClosed);
            this.Load += new System.EventHandler(this.frm_Markup_Load);
            this.grp_ReportPeriod.ResumeLayout(false);
            this.grp_ReportPeriod.PerformLayout();
            this.grp_ReportType.ResumeLayout(false);
            this.grp_ReportType.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
