namespace TELSATOR
{
    partial class frm_ExpenseReport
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
            this.grp_JobType = new System.Windows.Forms.GroupBox();
            this.cmb_JobTypes = new System.Windows.Forms.ComboBox();
            this.rdb_SeaJobTypes = new System.Windows.Forms.RadioButton();
            this.rdb_LandJobTypes = new System.Windows.Forms.RadioButton();
            this.rdb_AirJobTypes = new System.Windows.Forms.RadioButton();
            this.rdb_AllJobTypes = new System.Windows.Forms.RadioButton();
            this.grp_ExpType = new System.Windows.Forms.GroupBox();
            this.cmb_ExpTypes = new System.Windows.Forms.ComboBox();
            this.rdb_AllExpTypes = new System.Windows.Forms.RadioButton();
            this.rdb_BankExpTypes = new System.Windows.Forms.RadioButton();
            this.rdb_CreditorExpTypes = new System.Windows.Forms.RadioButton();
            this.rdb_CashExpTypes = new System.Windows.Forms.RadioButton();
            this.grp_Expense = new System.Windows.Forms.GroupBox();
            this.cmb_Expenses = new System.Windows.Forms.ComboBox();
            this.rdb_AllExp = new System.Windows.Forms.RadioButton();
            this.rdb_Exp = new System.Windows.Forms.RadioButton();
            this.grp_Cust = new System.Windows.Forms.GroupBox();
            this.cmb_Cust = new System.Windows.Forms.ComboBox();
            this.rdb_AllCust = new System.Windows.Forms.RadioButton();
            this.rdb_Cust = new System.Windows.Forms.RadioButton();
            this.grp_ExpDate = new System.Windows.Forms.GroupBox();
            this.rdb_CurrYear = new System.Windows.Forms.RadioButton();
            this.rdb_CurrMnth = new System.Windows.Forms.RadioButton();
            this.dtp_To = new System.Windows.Forms.DateTimePicker();
            this.dtp_From = new System.Windows.Forms.DateTimePicker();
            this.lbl_ToDate = new System.Windows.Forms.Label();
            this.lbl_FromDate = new System.Windows.Forms.Label();
            this.chk_ExpDate = new System.Windows.Forms.CheckBox();
            this.grp_JobType.SuspendLayout();
            this.grp_ExpType.SuspendLayout();
            this.grp_Expense.SuspendLayout();
            this.grp_Cust.SuspendLayout();
            this.grp_ExpDate.SuspendLayout();
            this.SuspendLayout();
            // 
            // grp_JobType
            // 
            this.grp_JobType.Controls.Add(this.cmb_JobTypes);
            this.grp_JobType.Controls.Add(this.rdb_SeaJobTypes);
            this.grp_JobType.Controls.Add(this.rdb_LandJobTypes);
            this.grp_JobType.Controls.Add(this.rdb_AirJobTypes);
            this.grp_JobType.Controls.Add(this.rdb_AllJobTypes);
            this.grp_JobType.Location = new System.Drawing.Point(12, 12);
            this.grp_JobType.Name = "grp_JobType";
            this.grp_JobType.Size = new System.Drawing.Size(400, 75);
            this.grp_JobType.TabIndex = 0;
            this.grp_JobType.TabStop = false;
            this.grp_JobType.Text = "Job Type";
            // 
            // cmb_JobTypes
            // 
            this.cmb_JobTypes.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmb_JobTypes.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_JobTypes.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmb_JobTypes.FormattingEnabled = true;
            this.cmb_JobTypes.IntegralHeight = false;
            this.cmb_JobTypes.Location = new System.Drawing.Point(13, 43);
            this.cmb_JobTypes.MaxDropDownItems = 5;
            this.cmb_JobTypes.Name = "cmb_JobTypes";
            this.cmb_JobTypes.Size = new System.Drawing.Size(373, 21);
            this.cmb_JobTypes.TabIndex = 3;
            // 
            // rdb_SeaJobTypes
            // 
            this.rdb_SeaJobTypes.AutoSize = true;
            this.rdb_SeaJobTypes.Location = new System.Drawing.Point(238, 19);
            this.rdb_SeaJobTypes.Name = "rdb_SeaJobTypes";
            this.rdb_SeaJobTypes.Size = new System.Drawing.Size(46, 17);
            this.rdb_SeaJobTypes.TabIndex = 4;
            this.rdb_SeaJobTypes.TabStop = true;
            this.rdb_SeaJobTypes.Text = "SEA";
            this.rdb_SeaJobTypes.UseVisualStyleBackColor = true;
            this.rdb_SeaJobTypes.CheckedChanged += new System.EventHandler(this.rdb_SeaJobTypes_CheckedChanged);
            // 
            // rdb_LandJobTypes
            // 
            this.rdb_LandJobTypes.AutoSize = true;
            this.rdb_LandJobTypes.Location = new System.Drawing.Point(152, 19);
            this.rdb_LandJobTypes.Name = "rdb_LandJobTypes";
            this.rdb_LandJobTypes.Size = new System.Drawing.Size(54, 17);
            this.rdb_LandJobTypes.TabIndex = 4;
            this.rdb_LandJobTypes.TabStop = true;
            this.rdb_LandJobTypes.Text = "LAND";
            this.rdb_LandJobTypes.UseVisualStyleBackColor = true;
            this.rdb_LandJobTypes.CheckedChanged += new System.EventHandler(this.rdb_LandJobTypes_CheckedChanged);
            // 
            // rdb_AirJobTypes
            // 
            this.rdb_AirJobTypes.AutoSize = true;
            this.rdb_AirJobTypes.Location = new System.Drawing.Point(77, 19);
            this.rdb_AirJobTypes.Name = "rdb_AirJobTypes";
            this.rdb_AirJobTypes.Size = new System.Drawing.Size(43, 17);
            this.rdb_AirJobTypes.TabIndex = 4;
            this.rdb_AirJobTypes.TabStop = true;
            this.rdb_AirJobTypes.Text = "AIR";
            this.rdb_AirJobTypes.UseVisualStyleBackColor = true;
            this.rdb_AirJobTypes.CheckedChanged += new System.EventHandler(this.rdb_AirJobTypes_CheckedChanged);
            // 
            // rdb_AllJobTypes
            // 
            this.rdb_AllJobTypes.AutoSize = true;
            this.rdb_AllJobTypes.Location = new System.Drawing.Point(15, 19);
            this.rdb_AllJobTypes.Name = "rdb_AllJobTypes";
            this.rdb_AllJobTypes.Size = new System.Drawing.Size(44, 17);
            this.rdb_AllJobTypes.TabIndex = 3;
            this.rdb_AllJobTypes.TabStop = true;
            this.rdb_AllJobTypes.Text = "ALL";
            this.rdb_AllJobTypes.UseVisualStyleBackColor = true;
            this.rdb_AllJobTypes.CheckedChanged += new System.EventHandler(this.rdb_AllJobTypes_CheckedChanged);
            // 
            // grp_ExpType
            // 
            this.grp_ExpType.Controls.Add(this.cmb_ExpTypes);
            this.grp_ExpType.Controls.Add(this.rdb_AllExpTypes);
            this.grp_ExpType.Controls.Add(this.rdb_BankExpTypes);
            this.grp_ExpType.Controls.Add(this.rdb_CreditorExpTypes);
            this.grp_ExpType.Controls.Add(this.rdb_CashExpTypes);
            this.grp_ExpType.Location = new System.Drawing.Point(12, 93);
            this.grp_ExpType.Name = "grp_ExpType";
            this.grp_ExpType.Size = new System.Drawing.Size(400, 75);
            this.grp_ExpType.TabIndex = 1;
            this.grp_ExpType.TabStop = false;
            this.grp_ExpType.Text = "Expense Type";
            // 
            // cmb_ExpTypes
            // 
            this.cmb_ExpTypes.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmb_ExpTypes.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_ExpTypes.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmb_ExpTypes.FormattingEnabled = true;
            this.cmb_ExpTypes.IntegralHeight = false;
            this.cmb_ExpTypes.Location = new System.Drawing.Point(13, 43);
            this.cmb_ExpTypes.MaxDropDownItems = 5;
            this.cmb_ExpTypes.Name = "cmb_ExpTypes";
            this.cmb_ExpTypes.Size = new System.Drawing.Size(373, 21);
            this.cmb_ExpTypes.TabIndex = 6;
            // 
            // rdb_AllExpTypes
            // 
            this.rdb_AllExpTypes.AutoSize = true;
            this.rdb_AllExpTypes.Location = new System.Drawing.Point(15, 19);
            this.rdb_AllExpTypes.Name = "rdb_AllExpTypes";
            this.rdb_AllExpTypes.Size = new System.Drawing.Size(44, 17);
            this.rdb_AllExpTypes.TabIndex = 5;
            this.rdb_AllExpTypes.TabStop = true;
            this.rdb_AllExpTypes.Text = "ALL";
            this.rdb_AllExpTypes.UseVisualStyleBackColor = true;
            this.rdb_AllExpTypes.CheckedChanged += new System.EventHandler(this.rdb_AllExpTypes_CheckedChanged);
            // 
            // rdb_BankExpTypes
            // 
            this.rdb_BankExpTypes.AutoSize = true;
            this.rdb_BankExpTypes.Location = new System.Drawing.Point(77, 19);
            this.rdb_BankExpTypes.Name = "rdb_BankExpTypes";
            this.rdb_BankExpTypes.Size = new System.Drawing.Size(54, 17);
            this.rdb_BankExpTypes.TabIndex = 8;
            this.rdb_BankExpTypes.TabStop = true;
            this.rdb_BankExpTypes.Text = "BANK";
            this.rdb_BankExpTypes.UseVisualStyleBackColor = true;
            this.rdb_BankExpTypes.CheckedChanged += new System.EventHandler(this.rdb_BankExpTypes_CheckedChanged);
            // 
            // rdb_CreditorExpTypes
            // 
            this.rdb_CreditorExpTypes.AutoSize = true;
            this.rdb_CreditorExpTypes.Location = new System.Drawing.Point(238, 19);
            this.rdb_CreditorExpTypes.Name = "rdb_CreditorExpTypes";
            this.rdb_CreditorExpTypes.Size = new System.Drawing.Size(81, 17);
            this.rdb_CreditorExpTypes.TabIndex = 9;
            this.rdb_CreditorExpTypes.TabStop = true;
            this.rdb_CreditorExpTypes.Text = "CREDITOR";
            this.rdb_CreditorExpTypes.UseVisualStyleBackColor = true;
            this.rdb_CreditorExpTypes.CheckedChanged += new System.EventHandler(this.rdb_CreditorExpTypes_CheckedChanged);
            // 
            // rdb_CashExpTypes
            // 
            this.rdb_CashExpTypes.AutoSize = true;
            this.rdb_CashExpTypes.Location = new System.Drawing.Point(152, 19);
            this.rdb_CashExpTypes.Name = "rdb_CashExpTypes";
            this.rdb_CashExpTypes.Size = new System.Drawing.Size(54, 17);
            this.rdb_CashExpTypes.TabIndex = 7;
            this.rdb_CashExpTypes.TabStop = true;
            this.rdb_CashExpTypes.Text = "CASH";
            this.rdb_CashExpTypes.UseVisualStyleBackColor = true;
            this.rdb_CashExpTypes.CheckedChanged += new System.EventHandler(this.rdb_CashExpTypes_CheckedChanged);
            // 
            // grp_Expense
            // 
            this.grp_Expense.Controls.Add(this.cmb_Expenses);
            this.grp_Expense.Controls.Add(this.rdb_AllExp);
            this.grp_Expense.Controls.Add(this.rdb_Exp);
            this.grp_Expense.Location = new System.Drawing.Point(12, 174);
            this.grp_Expense.Name = "grp_Expense";
            this.grp_Expense.Size = new System.Drawing.Size(400, 75);
            this.grp_Expense.TabIndex = 2;
            this.grp_Expense.TabStop = false;
            this.grp_Expense.Text = "Expense";
            // 
            // cmb_Expenses
            // 
            this.cmb_Expenses.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmb_Expenses.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_Expenses.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmb_Expenses.FormattingEnabled = true;
            this.cmb_Expenses.IntegralHeight = false;
            this.cmb_Expenses.Location = new System.Drawing.Point(13, 42);
            this.cmb_Expenses.MaxDropDownItems = 5;
            this.cmb_Expenses.Name = "cmb_Expenses";
            this.cmb_Expenses.Size = new System.Drawing.Size(373, 21);
            this.cmb_Expenses.TabIndex = 11;
            // 
            // rdb_AllExp
            // 
            this.rdb_AllExp.AutoSize = true;
            this.rdb_AllExp.Location = new System.Drawing.Point(13, 19);
            this.rdb_AllExp.Name = "rdb_AllExp";
            this.rdb_AllExp.Size = new System.Drawing.Size(44, 17);
            this.rdb_AllExp.TabIndex = 10;
            this.rdb_AllExp.TabStop = true;
            this.rdb_AllExp.Text = "ALL";
            this.rdb_AllExp.UseVisualStyleBackColor = true;
            this.rdb_AllExp.CheckedChanged += new System.EventHandler(this.rdb_AllExp_CheckedChanged);
            // 
            // rdb_Exp
            // 
            this.rdb_Exp.AutoSize = true;
            this.rdb_Exp.Location = new System.Drawing.Point(77, 19);
            this.rdb_Exp.Name = "rdb_Exp";
            this.rdb_Exp.Size = new System.Drawing.Size(75, 17);
            this.rdb_Exp.TabIndex = 12;
            this.rdb_Exp.TabStop = true;
            this.rdb_Exp.Text = "EXPENSE";
            this.rdb_Exp.UseVisualStyleBackColor = true;
            this.rdb_Exp.CheckedChanged += new System.EventHandler(this.rdb_Exp_CheckedChanged);
            // 
            // grp_Cust
            // 
            this.grp_Cust.Controls.Add(this.cmb_Cust);
            this.grp_Cust.Controls.Add(this.rdb_AllCust);
            this.grp_Cust.Controls.Add(this.rdb_Cust);
            this.grp_Cust.Location = new System.Drawing.Point(418, 12);
            this.grp_Cust.Name = "grp_Cust";
            this.grp_Cust.Size = new System.Drawing.Size(400, 75);
            this.grp_Cust.TabIndex = 3;
            this.grp_Cust.TabStop = false;
            this.grp_Cust.Text = "Customer";
            // 
            // cmb_Cust
            // 
            this.cmb_Cust.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmb_Cust.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_Cust.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmb_Cust.FormattingEnabled = true;
            this.cmb_Cust.IntegralHeight = false;
            this.cmb_Cust.Location = new System.Drawing.Point(13, 42);
            this.cmb_Cust.MaxDropDownItems = 5;
            this.cmb_Cust.Name = "cmb_Cust";
            this.cmb_Cust.Size = new System.Drawing.Size(373, 21);
            this.cmb_Cust.TabIndex = 11;
            // 
            // rdb_AllCust
            // 
            this.rdb_AllCust.AutoSize = true;
            this.rdb_AllCust.Location = new System.Drawing.Point(13, 19);
            this.rdb_AllCust.Name = "rdb_AllCust";
            this.rdb_AllCust.Size = new System.Drawing.Size(44, 17);
            this.rdb_AllCust.TabIndex = 10;
            this.rdb_AllCust.TabStop = true;
            this.rdb_AllCust.Text = "ALL";
            this.rdb_AllCust.UseVisualStyleBackColor = true;
            this.rdb_AllCust.CheckedChanged += new System.EventHandler(this.rdb_AllCust_CheckedChanged);
            // 
            // rdb_Cust
            // 
            this.rdb_Cust.AutoSize = true;
            this.rdb_Cust.Location = new System.Drawing.Point(77, 19);
            this.rdb_Cust.Name = "rdb_Cust";
            this.rdb_Cust.Size = new System.Drawing.Size(86, 17);
            this.rdb_Cust.TabIndex = 12;
            this.rdb_Cust.TabStop = true;
            this.rdb_Cust.Text = "CUSTOMER";
            this.rdb_Cust.UseVisualStyleBackColor = true;
            this.rdb_Cust.CheckedChanged += new System.EventHandler(this.rdb_Cust_CheckedChanged);
            // 
            // grp_ExpDate
            // 
            this.grp_ExpDate.Controls.Add(this.rdb_CurrYear);
            this.grp_ExpDate.Controls.Add(this.rdb_CurrMnth);
            this.grp_ExpDate.Controls.Add(this.dtp_To);
            this.grp_ExpDate.Controls.Add(this.dtp_From);
            this.grp_ExpDate.Controls.Add(this.lbl_ToDate);
            this.grp_ExpDate.Controls.Add(this.lbl_FromDate);
            this.grp_ExpDate.Controls.Add(this.chk_ExpDate);
            this.grp_ExpDate.Location = new System.Drawing.Point(418, 93);
            this.grp_ExpDate.Name = "grp_ExpDate";
            this.grp_ExpDate.Size = new System.Drawing.Size(400, 75);
            this.grp_ExpDate.TabIndex = 37;
            this.grp_ExpDate.TabStop = false;
            // 
            // rdb_CurrYear
            // 
            this.rdb_CurrYear.AutoSize = true;
            this.rdb_CurrYear.Location = new System.Drawing.Point(149, 49);
            this.rdb_CurrYear.Name = "rdb_CurrYear";
            this.rdb_CurrYear.Size = new System.Drawing.Size(84, 17);
            this.rdb_CurrYear.TabIndex = 5;
            this.rdb_CurrYear.TabStop = true;
            this.rdb_CurrYear.Text = "Current Year";
            this.rdb_CurrYear.UseVisualStyleBackColor = true;
            this.rdb_CurrYear.CheckedChanged += new System.EventHandler(this.rdb_CurrYear_CheckedChanged);
            // 
            // rdb_CurrMnth
            // 
            this.rdb_CurrMnth.AutoSize = true;
            this.rdb_CurrMnth.Location = new System.Drawing.Point(149, 25);
            this.rdb_CurrMnth.Name = "rdb_CurrMnth";
            this.rdb_CurrMnth.Size = new System.Drawing.Size(92, 17);
            this.rdb_CurrMnth.TabIndex = 4;
            this.rdb_CurrMnth.TabStop = true;
            this.rdb_CurrMnth.Text = "Current Month";
            this.rdb_CurrMnth.UseVisualStyleBackColor = true;
            this.rdb_CurrMnth.CheckedChanged += new System.EventHandler(this.rdb_CurrMnth_CheckedChanged);
            // 
            // dtp_To
            // 
            this.dtp_To.Checked = false;
            this.dtp_To.CustomFormat = "dd/MM/yyyy";
            this.dtp_To.Enabled = false;
            this.dtp_To.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_To.Location = new System.Drawing.Point(46, 48);
            this.dtp_To.Name = "dtp_To";
            this.dtp_To.Size = new System.Drawing.Size(89, 20);
            this.dtp_To.TabIndex = 2;
            // 
            // dtp_From
            // 
            this.dtp_From.Checked = false;
            this.dtp_From.CustomFormat = "dd/MM/yyyy";
            this.dtp_From.Enabled = false;
            this.dtp_From.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_From.Location = new System.Drawing.Point(46, 25);
            this.dtp_From.Name = "dtp_From";
            this.dtp_From.Size = new System.Drawing.Size(89, 20);
            this.dtp_From.TabIndex = 1;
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
            // chk_ExpDate
            // 
            this.chk_ExpDate.AutoSize = true;
            this.chk_ExpDate.Location = new System.Drawing.Point(8, 2);
            this.chk_ExpDate.Name = "chk_ExpDate";
            this.chk_ExpDate.Size = new System.Drawing.Size(128, 17);
            this.chk_ExpDate.TabIndex = 0;
            this.chk_ExpDate.Text = "Expense Date Range";
            this.chk_ExpDate.UseVisualStyleBackColor = true;
            this.chk_ExpDate.CheckedChanged += new System.EventHandler(this.chk_ExpDate_CheckedChanged);
            // 
            // frm_ExpenseReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(873, 415);
            this.Controls.Add(this.grp_ExpDate);
            this.Controls.Add(this.grp_Cust);
            this.Controls.Add(this.grp_Expense);
            this.Controls.Add(this.grp_ExpType);
            this.Controls.Add(this.grp_JobType);
            this.Name = "frm_ExpenseReport";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Expense Report";
            this.Activated += new System.EventHandler(this.frm_ExpenseReport_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_ExpenseReport_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_ExpenseReport_FormClosed);
            this.Load += new System.EventHandler(this.frm_ExpenseReport_Load);
            this.grp_JobType.ResumeLayout(false);
            this.grp_JobType.PerformLayout();
            this.grp_ExpType.ResumeLayout(false);
            this.grp_ExpType.PerformLayout();
            this.grp_Expense.ResumeLayout(false);
            this.grp_Expense.PerformLayout();
            this.grp_Cust.ResumeLayout(false);
            this.grp_Cust.PerformLayout();
            this.grp_ExpDate.ResumeLayout(false);
            this.grp_ExpDate.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grp_JobType;
        private System.Windows.Forms.RadioButton rdb_SeaJobTypes;
        private System.Windows.Forms.RadioButton rdb_LandJobTypes;
        private System.Windows.Forms.RadioButton rdb_AirJobTypes;
        private System.Windows.Forms.RadioButton rdb_AllJobTypes;
        private System.Windows.Forms.GroupBox grp_ExpType;
        private System.Windows.Forms.GroupBox grp_Expense;
        private System.Windows.Forms.ComboBox cmb_JobTypes;
        private System.Windows.Forms.ComboBox cmb_ExpTypes;
        private System.Windows.Forms.RadioButton rdb_AllExpTypes;
        private System.Windows.Forms.RadioButton rdb_BankExpTypes;
        private System.Windows.Forms.RadioButton rdb_CreditorExpTypes;
        private System.Windows.Forms.RadioButton rdb_CashExpTypes;
        private System.Windows.Forms.ComboBox cmb_Expenses;
        private System.Windows.Forms.RadioButton rdb_AllExp;
        private System.Windows.Forms.RadioButton rdb_Exp;
        private System.Windows.Forms.GroupBox grp_Cust;
        private System.Windows.Forms.ComboBox cmb_Cust;
        private System.Windows.Forms.RadioButton rdb_AllCust;
        private System.Windows.Forms.RadioButton rdb_Cust;
        private System.Windows.Forms.GroupBox grp_ExpDate;
        private System.Windows.Forms.DateTimePicker dtp_To;
        private System.Windows.Forms.DateTimePicker dtp_From;
        private System.Windows.Forms.Label lbl_ToDate;
        private System.Windows.Forms.Label lbl_FromDate;
        private System.Windows.Forms.CheckBox chk_ExpDate;
        private System.Windows.Forms.RadioButton rdb_CurrYear;
        private System.Windows.Forms.RadioButton rdb_CurrMnth;
    }
}
