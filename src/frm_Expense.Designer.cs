namespace TELSATOR
{
    partial class frm_Expense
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
            this.components = new System.ComponentModel.Container();
            this.grp_Expense = new System.Windows.Forms.GroupBox();
            this.lbl_ExpDate = new System.Windows.Forms.Label();
            this.dtp_Expdate = new System.Windows.Forms.DateTimePicker();
            this.lbl_AllJob = new System.Windows.Forms.Label();
            this.cmb_Jobs = new System.Windows.Forms.ComboBox();
            this.btn_RefreshJob = new System.Windows.Forms.Button();
            this.lbl_Customer = new System.Windows.Forms.Label();
            this.cmb_Customer = new System.Windows.Forms.ComboBox();
            this.lbl_JobNo = new System.Windows.Forms.Label();
            this.cmb_JobNo = new System.Windows.Forms.ComboBox();
            this.txt_JobDate = new System.Windows.Forms.TextBox();
            this.lbl_AccType = new System.Windows.Forms.Label();
            this.cmb_Acctype = new System.Windows.Forms.ComboBox();
            this.lbl_AccName = new System.Windows.Forms.Label();
            this.cmb_AccName = new System.Windows.Forms.ComboBox();
            this.lbl_Expense = new System.Windows.Forms.Label();
            this.cmb_ExpJobIncAcc = new System.Windows.Forms.ComboBox();
            this.btn_RefreshExpense = new System.Windows.Forms.Button();
            this.lbl_Amount = new System.Windows.Forms.Label();
            this.txt_Amount = new System.Windows.Forms.TextBox();
            this.lbl_ChequeNo = new System.Windows.Forms.Label();
            this.txt_ChequeNo = new System.Windows.Forms.TextBox();
            this.lbl_ChequeDate = new System.Windows.Forms.Label();
            this.dtp_ChequeDate = new System.Windows.Forms.DateTimePicker();
            this.lbl_Remark = new System.Windows.Forms.Label();
            this.rtxt_Remarks = new System.Windows.Forms.RichTextBox();
            this.chk_ExpenseCreditor = new System.Windows.Forms.CheckBox();
            this.chk_Invoiced = new System.Windows.Forms.CheckBox();
            this.chk_InvoiceHold = new System.Windows.Forms.CheckBox();
            this.chk_Inactive = new System.Windows.Forms.CheckBox();
            this.btn_ExpenseAdd = new System.Windows.Forms.Button();
            this.btn_Update = new System.Windows.Forms.Button();
            this.btn_Clear = new System.Windows.Forms.Button();
            this.btn_ExpenceAuditTrail = new System.Windows.Forms.Button();
            this.txt_ExpenseId = new System.Windows.Forms.TextBox();
            this.lbl_Message = new System.Windows.Forms.Label();
            this.dgv_Expense = new System.Windows.Forms.DataGridView();
            this.dgv_ExpenseFooter = new System.Windows.Forms.DataGridView();
            this.dgv_AllExpense = new System.Windows.Forms.DataGridView();
            this.dgv_AllExpenseFooter = new System.Windows.Forms.DataGridView();
            this._extender = new GridViewExtensions.DataGridFilterExtender(this.components);
            this.err_Expense = new System.Windows.Forms.ErrorProvider(this.components);
            this.rec_Shape1 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.rec_Shape2 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.shapeContainer2 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.grp_Expense.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Expense)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_ExpenseFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_AllExpense)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_AllExpenseFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.err_Expense)).BeginInit();
            this.SuspendLayout();
            // 
            // grp_Expense
            // 
            this.grp_Expense.Controls.Add(this.lbl_Message);
            this.grp_Expense.Controls.Add(this.txt_ExpenseId);
            this.grp_Expense.Controls.Add(this.btn_ExpenceAuditTrail);
            this.grp_Expense.Controls.Add(this.btn_Clear);
            this.grp_Expense.Controls.Add(this.btn_Update);
            this.grp_Expense.Controls.Add(this.btn_ExpenseAdd);
            this.grp_Expense.Controls.Add(this.chk_Inactive);
            this.grp_Expense.Controls.Add(this.chk_InvoiceHold);
            this.grp_Expense.Controls.Add(this.chk_Invoiced);
            this.grp_Expense.Controls.Add(this.chk_ExpenseCreditor);
            this.grp_Expense.Controls.Add(this.rtxt_Remarks);
            this.grp_Expense.Controls.Add(this.lbl_Remark);
            this.grp_Expense.Controls.Add(this.dtp_ChequeDate);
            this.grp_Expense.Controls.Add(this.lbl_ChequeDate);
            this.grp_Expense.Controls.Add(this.txt_ChequeNo);
            this.grp_Expense.Controls.Add(this.lbl_ChequeNo);
            this.grp_Expense.Controls.Add(this.txt_Amount);
            this.grp_Expense.Controls.Add(this.lbl_Amount);
            this.grp_Expense.Controls.Add(this.btn_RefreshExpense);
            this.grp_Expense.Controls.Add(this.cmb_ExpJobIncAcc);
            this.grp_Expense.Controls.Add(this.lbl_Expense);
            this.grp_Expense.Controls.Add(this.cmb_AccName);
            this.grp_Expense.Controls.Add(this.lbl_AccName);
            this.grp_Expense.Controls.Add(this.cmb_Acctype);
            this.grp_Expense.Controls.Add(this.lbl_AccType);
            this.grp_Expense.Controls.Add(this.txt_JobDate);
            this.grp_Expense.Controls.Add(this.cmb_JobNo);
            this.grp_Expense.Controls.Add(this.lbl_JobNo);
            this.grp_Expense.Controls.Add(this.cmb_Customer);
            this.grp_Expense.Controls.Add(this.lbl_Customer);
            this.grp_Expense.Controls.Add(this.btn_RefreshJob);
            this.grp_Expense.Controls.Add(this.cmb_Jobs);
            this.grp_Expense.Controls.Add(this.lbl_AllJob);
            this.grp_Expense.Controls.Add(this.dtp_Expdate);
            this.grp_Expense.Controls.Add(this.lbl_ExpDate);
            this.grp_Expense.Location = new System.Drawing.Point(6, 3);
            this.grp_Expense.Name = "grp_Expense";
            this.grp_Expense.Size = new System.Drawing.Size(560, 370);
            this.grp_Expense.TabIndex = 0;
            this.grp_Expense.Text = "Expense";
            this.grp_Expense.Enter += new System.EventHandler(this.grp_Expense_Enter);
            // 
            // lbl_ExpDate
            // 
            this.lbl_ExpDate.AutoSize = true;
            this.lbl_ExpDate.Location = new System.Drawing.Point(10, 24);
            this.lbl_ExpDate.Name = "lbl_ExpDate";
            this.lbl_ExpDate.TabIndex = 1;
            this.lbl_ExpDate.Text = "Exp date";
            // 
            // dtp_Expdate
            // 
            this.dtp_Expdate.CustomFormat = "dd/MM/yyyy";
            this.dtp_Expdate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_Expdate.Location = new System.Drawing.Point(100, 20);
            this.dtp_Expdate.Name = "dtp_Expdate";
            this.dtp_Expdate.Size = new System.Drawing.Size(120, 20);
            this.dtp_Expdate.TabIndex = 2;
            this.dtp_Expdate.Leave += new System.EventHandler(this.dtp_Expdate_Leave);
            this.dtp_Expdate.ValueChanged += new System.EventHandler(this.dtp_Expdate_ValueChanged);
            this.dtp_Expdate.Enter += new System.EventHandler(this.dtp_Expdate_Enter);
            this.dtp_Expdate.DropDown += new System.EventHandler(this.dtp_Expdate_DropDown);
            this.dtp_Expdate.CloseUp += new System.EventHandler(this.dtp_Expdate_CloseUp);
            // 
            // lbl_AllJob
            // 
            this.lbl_AllJob.AutoSize = true;
            this.lbl_AllJob.Location = new System.Drawing.Point(10, 51);
            this.lbl_AllJob.Name = "lbl_AllJob";
            this.lbl_AllJob.TabIndex = 3;
            this.lbl_AllJob.Text = "Job";
            // 
            // cmb_Jobs
            // 
            this.cmb_Jobs.FormattingEnabled = true;
            this.cmb_Jobs.Location = new System.Drawing.Point(100, 47);
            this.cmb_Jobs.Name = "cmb_Jobs";
            this.cmb_Jobs.Size = new System.Drawing.Size(200, 21);
            this.cmb_Jobs.TabIndex = 4;
            this.cmb_Jobs.SelectedIndexChanged += new System.EventHandler(this.cmb_Jobs_SelectedIndexChanged);
            // 
            // btn_RefreshJob
            // 
            this.btn_RefreshJob.Location = new System.Drawing.Point(305, 46);
            this.btn_RefreshJob.Name = "btn_RefreshJob";
            this.btn_RefreshJob.Size = new System.Drawing.Size(70, 23);
            this.btn_RefreshJob.TabIndex = 5;
            this.btn_RefreshJob.Text = "Refresh";
            this.btn_RefreshJob.UseVisualStyleBackColor = true;
            this.btn_RefreshJob.Click += new System.EventHandler(this.btn_RefreshJob_Click);
            // 
            // lbl_Customer
            // 
            this.lbl_Customer.AutoSize = true;
            this.lbl_Customer.Location = new System.Drawing.Point(10, 78);
            this.lbl_Customer.Name = "lbl_Customer";
            this.lbl_Customer.TabIndex = 6;
            this.lbl_Customer.Text = "Customer";
            // 
            // cmb_Customer
            // 
            this.cmb_Customer.FormattingEnabled = true;
            this.cmb_Customer.Location = new System.Drawing.Point(100, 74);
            this.cmb_Customer.Name = "cmb_Customer";
            this.cmb_Customer.Size = new System.Drawing.Size(300, 21);
            this.cmb_Customer.TabIndex = 7;
            // 
            // lbl_JobNo
            // 
            this.lbl_JobNo.AutoSize = true;
            this.lbl_JobNo.Location = new System.Drawing.Point(10, 105);
            this.lbl_JobNo.Name = "lbl_JobNo";
            this.lbl_JobNo.TabIndex = 8;
            this.lbl_JobNo.Text = "Job no";
            // 
            // cmb_JobNo
            // 
            this.cmb_JobNo.FormattingEnabled = true;
            this.cmb_JobNo.Location = new System.Drawing.Point(100, 101);
            this.cmb_JobNo.Name = "cmb_JobNo";
            this.cmb_JobNo.Size = new System.Drawing.Size(200, 21);
            this.cmb_JobNo.TabIndex = 9;
            this.cmb_JobNo.SelectedIndexChanged += new System.EventHandler(this.cmb_JobNo_SelectedIndexChanged);
            this.cmb_JobNo.Leave += new System.EventHandler(this.cmb_JobNo_Leave);
            // 
            // txt_JobDate
            // 
            this.txt_JobDate.Location = new System.Drawing.Point(305, 101);
            this.txt_JobDate.Name = "txt_JobDate";
            this.txt_JobDate.ReadOnly = true;
            this.txt_JobDate.Size = new System.Drawing.Size(95, 20);
            this.txt_JobDate.TabIndex = 10;
            this.txt_JobDate.TabStop = false;
            // 
            // lbl_AccType
            // 
            this.lbl_AccType.AutoSize = true;
            this.lbl_AccType.Location = new System.Drawing.Point(10, 132);
            this.lbl_AccType.Name = "lbl_AccType";
            this.lbl_AccType.TabIndex = 11;
            this.lbl_AccType.Text = "Account type";
            // 
            // cmb_Acctype
            // 
            this.cmb_Acctype.FormattingEnabled = true;
            this.cmb_Acctype.Location = new System.Drawing.Point(100, 128);
            this.cmb_Acctype.Name = "cmb_Acctype";
            this.cmb_Acctype.Size = new System.Drawing.Size(200, 21);
            this.cmb_Acctype.TabIndex = 12;
            this.cmb_Acctype.SelectedIndexChanged += new System.EventHandler(this.cmb_Acctype_SelectedIndexChanged);
            this.cmb_Acctype.Leave += new System.EventHandler(this.cmb_Acctype_Leave);
            // 
            // lbl_AccName
            // 
            this.lbl_AccName.AutoSize = true;
            this.lbl_AccName.Location = new System.Drawing.Point(10, 159);
            this.lbl_AccName.Name = "lbl_AccName";
            this.lbl_AccName.TabIndex = 13;
            this.lbl_AccName.Text = "Account name";
            // 
            // cmb_AccName
            // 
            this.cmb_AccName.FormattingEnabled = true;
            this.cmb_AccName.Location = new System.Drawing.Point(100, 155);
            this.cmb_AccName.Name = "cmb_AccName";
            this.cmb_AccName.Size = new System.Drawing.Size(300, 21);
            this.cmb_AccName.TabIndex = 14;
            this.cmb_AccName.Leave += new System.EventHandler(this.cmb_AccName_Leave);
            // 
            // lbl_Expense
            // 
            this.lbl_Expense.AutoSize = true;
            this.lbl_Expense.Location = new System.Drawing.Point(10, 186);
            this.lbl_Expense.Name = "lbl_Expense";
            this.lbl_Expense.TabIndex = 15;
            this.lbl_Expense.Text = "Expense";
            // 
            // cmb_ExpJobIncAcc
            // 
            this.cmb_ExpJobIncAcc.FormattingEnabled = true;
            this.cmb_ExpJobIncAcc.Location = new System.Drawing.Point(100, 182);
            this.cmb_ExpJobIncAcc.Name = "cmb_ExpJobIncAcc";
            this.cmb_ExpJobIncAcc.Size = new System.Drawing.Size(300, 21);
            this.cmb_ExpJobIncAcc.TabIndex = 16;
            this.cmb_ExpJobIncAcc.Leave += new System.EventHandler(this.cmb_ExpJobIncAcc_Leave);
            // 
            // btn_RefreshExpense
            // 
            this.btn_RefreshExpense.Location = new System.Drawing.Point(405, 181);
            this.btn_RefreshExpense.Name = "btn_RefreshExpense";
            this.btn_RefreshExpense.Size = new System.Drawing.Size(70, 23);
            this.btn_RefreshExpense.TabIndex = 17;
            this.btn_RefreshExpense.Text = "Refresh";
            this.btn_RefreshExpense.UseVisualStyleBackColor = true;
            this.btn_RefreshExpense.Click += new System.EventHandler(this.btn_RefreshExpense_Click);
            // 
            // lbl_Amount
            // 
            this.lbl_Amount.AutoSize = true;
            this.lbl_Amount.Location = new System.Drawing.Point(10, 213);
            this.lbl_Amount.Name = "lbl_Amount";
            this.lbl_Amount.TabIndex = 18;
            this.lbl_Amount.Text = "Amount";
            // 
            // txt_Amount
            // 
            this.txt_Amount.Location = new System.Drawing.Point(100, 209);
            this.txt_Amount.Name = "txt_Amount";
            this.txt_Amount.Size = new System.Drawing.Size(120, 20);
            this.txt_Amount.TabIndex = 19;
            this.txt_Amount.Text = "0.000";
            this.txt_Amount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_Amount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Amount_KeyPress);
            this.txt_Amount.Leave += new System.EventHandler(this.txt_Amount_Leave);
            // 
            // lbl_ChequeNo
            // 
            this.lbl_ChequeNo.AutoSize = true;
            this.lbl_ChequeNo.Location = new System.Drawing.Point(10, 240);
            this.lbl_ChequeNo.Name = "lbl_ChequeNo";
            this.lbl_ChequeNo.TabIndex = 20;
            this.lbl_ChequeNo.Text = "Cheque no";
            // 
            // txt_ChequeNo
            // 
            this.txt_ChequeNo.Location = new System.Drawing.Point(100, 236);
            this.txt_ChequeNo.Name = "txt_ChequeNo";
            this.txt_ChequeNo.Size = new System.Drawing.Size(120, 20);
            this.txt_ChequeNo.TabIndex = 21;
            this.txt_ChequeNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_ChequeNo_KeyPress);
            // 
            // lbl_ChequeDate
            // 
            this.lbl_ChequeDate.AutoSize = true;
            this.lbl_ChequeDate.Location = new System.Drawing.Point(230, 240);
            this.lbl_ChequeDate.Name = "lbl_ChequeDate";
            this.lbl_ChequeDate.TabIndex = 22;
            this.lbl_ChequeDate.Text = "Cheque date";
            // 
            // dtp_ChequeDate
            // 
            this.dtp_ChequeDate.CustomFormat = "dd/MM/yyyy";
            this.dtp_ChequeDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_ChequeDate.Location = new System.Drawing.Point(300, 236);
            this.dtp_ChequeDate.Name = "dtp_ChequeDate";
            this.dtp_ChequeDate.Size = new System.Drawing.Size(100, 20);
            this.dtp_ChequeDate.TabIndex = 23;
            this.dtp_ChequeDate.Leave += new System.EventHandler(this.dtp_ChequeDate_Leave);
            this.dtp_ChequeDate.ValueChanged += new System.EventHandler(this.dtp_ChequeDate_ValueChanged);
            this.dtp_ChequeDate.Enter += new System.EventHandler(this.dtp_ChequeDate_Enter);
            this.dtp_ChequeDate.DropDown += new System.EventHandler(this.dtp_ChequeDate_DropDown);
            this.dtp_ChequeDate.CloseUp += new System.EventHandler(this.dtp_ChequeDate_CloseUp);
            // 
            // lbl_Remark
            // 
            this.lbl_Remark.AutoSize = true;
            this.lbl_Remark.Location = new System.Drawing.Point(10, 267);
            this.lbl_Remark.Name = "lbl_Remark";
            this.lbl_Remark.TabIndex = 24;
            this.lbl_Remark.Text = "Remarks";
            // 
            // rtxt_Remarks
            // 
            this.rtxt_Remarks.Location = new System.Drawing.Point(100, 263);
            this.rtxt_Remarks.Name = "rtxt_Remarks";
            this.rtxt_Remarks.Size = new System.Drawing.Size(300, 40);
            this.rtxt_Remarks.TabIndex = 25;
            this.rtxt_Remarks.Text = "";
            this.rtxt_Remarks.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.rtxt_Remarks_KeyPress);
            // 
            // chk_ExpenseCreditor
            // 
            this.chk_ExpenseCreditor.AutoSize = true;
            this.chk_ExpenseCreditor.Enabled = false;
            this.chk_ExpenseCreditor.Location = new System.Drawing.Point(420, 20);
            this.chk_ExpenseCreditor.Name = "chk_ExpenseCreditor";
            this.chk_ExpenseCreditor.TabIndex = 26;
            this.chk_ExpenseCreditor.Text = "Paid to creditor";
            // 
            // chk_Invoiced
            // 
            this.chk_Invoiced.AutoSize = true;
            this.chk_Invoiced.Enabled = false;
            this.chk_Invoiced.Location = new System.Drawing.Point(420, 44);
            this.chk_Invoiced.Name = "chk_Invoiced";
            this.chk_Invoiced.TabIndex = 27;
            this.chk_Invoiced.Text = "Invoiced";
            // 
            // chk_InvoiceHold
            // 
            this.chk_InvoiceHold.AutoSize = true;
            this.chk_InvoiceHold.Enabled = false;
            this.chk_InvoiceHold.Location = new System.Drawing.Point(420, 68);
            this.chk_InvoiceHold.Name = "chk_InvoiceHold";
            this.chk_InvoiceHold.TabIndex = 28;
            this.chk_InvoiceHold.Text = "Invoice on hold";
            // 
            // chk_Inactive
            // 
            this.chk_Inactive.AutoSize = true;
            this.chk_Inactive.Location = new System.Drawing.Point(420, 92);
            this.chk_Inactive.Name = "chk_Inactive";
            this.chk_Inactive.TabIndex = 29;
            this.chk_Inactive.Text = "Inactive";
            this.chk_Inactive.Visible = false;
            // 
            // btn_ExpenseAdd
            // 
            this.btn_ExpenseAdd.Location = new System.Drawing.Point(100, 312);
            this.btn_ExpenseAdd.Name = "btn_ExpenseAdd";
            this.btn_ExpenseAdd.Size = new System.Drawing.Size(96, 28);
            this.btn_ExpenseAdd.TabIndex = 30;
            this.btn_ExpenseAdd.Text = "&Add";
            this.btn_ExpenseAdd.UseVisualStyleBackColor = true;
            this.btn_ExpenseAdd.Click += new System.EventHandler(this.btn_ExpenseAdd_Click);
            // 
            // btn_Update
            // 
            this.btn_Update.Location = new System.Drawing.Point(100, 312);
            this.btn_Update.Name = "btn_Update";
            this.btn_Update.Size = new System.Drawing.Size(96, 28);
            this.btn_Update.TabIndex = 31;
            this.btn_Update.Text = "&Update";
            this.btn_Update.UseVisualStyleBackColor = true;
            this.btn_Update.Visible = false;
            this.btn_Update.Click += new System.EventHandler(this.btn_Update_Click);
            // 
            // btn_Clear
            // 
            this.btn_Clear.Location = new System.Drawing.Point(202, 312);
            this.btn_Clear.Name = "btn_Clear";
            this.btn_Clear.Size = new System.Drawing.Size(96, 28);
            this.btn_Clear.TabIndex = 32;
            this.btn_Clear.Text = "&Clear";
            this.btn_Clear.UseVisualStyleBackColor = true;
            this.btn_Clear.Click += new System.EventHandler(this.btn_Clear_Click);
            // 
            // btn_ExpenceAuditTrail
            // 
            this.btn_ExpenceAuditTrail.Location = new System.Drawing.Point(304, 312);
            this.btn_ExpenceAuditTrail.Name = "btn_ExpenceAuditTrail";
            this.btn_ExpenceAuditTrail.Size = new System.Drawing.Size(110, 28);
            this.btn_ExpenceAuditTrail.TabIndex = 33;
            this.btn_ExpenceAuditTrail.Text = "Audit &trail";
            this.btn_ExpenceAuditTrail.UseVisualStyleBackColor = true;
            this.btn_ExpenceAuditTrail.Click += new System.EventHandler(this.btn_ExpenceAuditTrail_Click);
            // 
            // txt_ExpenseId
            // 
            this.txt_ExpenseId.Location = new System.Drawing.Point(420, 312);
            this.txt_ExpenseId.Name = "txt_ExpenseId";
            this.txt_ExpenseId.Size = new System.Drawing.Size(60, 20);
            this.txt_ExpenseId.TabIndex = 34;
            this.txt_ExpenseId.Visible = false;
            // 
            // lbl_Message
            // 
            this.lbl_Message.AutoSize = true;
            this.lbl_Message.Location = new System.Drawing.Point(10, 348);
            this.lbl_Message.Name = "lbl_Message";
            this.lbl_Message.TabIndex = 35;
            this.lbl_Message.Text = "Double-click a row in the lower grid to edit that expense.";
            // 
            // dgv_Expense
            // 
            this.dgv_Expense.AllowUserToAddRows = false;
            this.dgv_Expense.AllowUserToDeleteRows = false;
            this.dgv_Expense.AllowUserToOrderColumns = true;
            this.dgv_Expense.BackgroundColor = System.Drawing.Color.White;
            this.dgv_Expense.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Expense.Location = new System.Drawing.Point(572, 9);
            this.dgv_Expense.Name = "dgv_Expense";
            this.dgv_Expense.ReadOnly = true;
            this.dgv_Expense.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Expense.Size = new System.Drawing.Size(494, 326);
            this.dgv_Expense.TabIndex = 36;
            this.dgv_Expense.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_Expense_DataBindingComplete);
            this.dgv_Expense.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv_Expense_CellFormatting);
            this.dgv_Expense.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgv_Expense_ColumnWidthChanged);
            // 
            // dgv_ExpenseFooter
            // 
            this.dgv_ExpenseFooter.AllowUserToAddRows = false;
            this.dgv_ExpenseFooter.AllowUserToDeleteRows = false;
            this.dgv_ExpenseFooter.AllowUserToResizeColumns = false;
            this.dgv_ExpenseFooter.AllowUserToResizeRows = false;
            this.dgv_ExpenseFooter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_ExpenseFooter.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgv_ExpenseFooter.ColumnHeadersVisible = false;
            this.dgv_ExpenseFooter.Location = new System.Drawing.Point(572, 337);
            this.dgv_ExpenseFooter.Name = "dgv_ExpenseFooter";
            this.dgv_ExpenseFooter.ReadOnly = true;
            this.dgv_ExpenseFooter.RowHeadersVisible = false;
            this.dgv_ExpenseFooter.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.dgv_ExpenseFooter.Size = new System.Drawing.Size(494, 36);
            this.dgv_ExpenseFooter.TabIndex = 37;
            this.dgv_ExpenseFooter.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgv_ExpenseFooter_ColumnWidthChanged);
            // 
            // dgv_AllExpense
            // 
            this.dgv_AllExpense.AllowUserToAddRows = false;
            this.dgv_AllExpense.AllowUserToDeleteRows = false;
            this.dgv_AllExpense.AllowUserToOrderColumns = true;
            this.dgv_AllExpense.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_AllExpense.BackgroundColor = System.Drawing.Color.White;
            this.dgv_AllExpense.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_AllExpense.Location = new System.Drawing.Point(6, 380);
            this.dgv_AllExpense.Name = "dgv_AllExpense";
            this.dgv_AllExpense.ReadOnly = true;
            this.dgv_AllExpense.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_AllExpense.Size = new System.Drawing.Size(1060, 220);
            this.dgv_AllExpense.TabIndex = 38;
            this.dgv_AllExpense.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_AllExpense_CellDoubleClick);
            this.dgv_AllExpense.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_AllExpense_DataBindingComplete);
            this.dgv_AllExpense.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv_AllExpense_CellFormatting);
            this.dgv_AllExpense.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgv_AllExpense_ColumnWidthChanged);
            // 
            // dgv_AllExpenseFooter
            // 
            this.dgv_AllExpenseFooter.AllowUserToAddRows = false;
            this.dgv_AllExpenseFooter.AllowUserToDeleteRows = false;
            this.dgv_AllExpenseFooter.AllowUserToResizeColumns = false;
            this.dgv_AllExpenseFooter.AllowUserToResizeRows = false;
            this.dgv_AllExpenseFooter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_AllExpenseFooter.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgv_AllExpenseFooter.ColumnHeadersVisible = false;
            this.dgv_AllExpenseFooter.Location = new System.Drawing.Point(6, 602);
            this.dgv_AllExpenseFooter.Name = "dgv_AllExpenseFooter";
            this.dgv_AllExpenseFooter.ReadOnly = true;
            this.dgv_AllExpenseFooter.RowHeadersVisible = false;
            this.dgv_AllExpenseFooter.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.dgv_AllExpenseFooter.Size = new System.Drawing.Size(1060, 36);
            this.dgv_AllExpenseFooter.TabIndex = 39;
            this.dgv_AllExpenseFooter.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgv_AllExpenseFooter_ColumnWidthChanged);
            // 
            // _extender
            // 
            this._extender.DataGridView = this.dgv_Expense;
            // 
            // err_Expense
            // 
            this.err_Expense.ContainerControl = this;
            // 
            // rec_Shape1
            // 
            this.rec_Shape1.BackColor = System.Drawing.SystemColors.Control;
            this.rec_Shape1.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
            this.rec_Shape1.BorderColor = System.Drawing.SystemColors.ScrollBar;
            this.rec_Shape1.Location = new System.Drawing.Point(3, 1);
            this.rec_Shape1.Name = "rec_Shape1";
            this.rec_Shape1.Size = new System.Drawing.Size(1066, 373);
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.rec_Shape1});
            this.shapeContainer1.Size = new System.Drawing.Size(1073, 376);
            this.shapeContainer1.TabIndex = 40;
            this.shapeContainer1.TabStop = false;
            // 
            // rec_Shape2
            // 
            this.rec_Shape2.BorderColor = System.Drawing.SystemColors.ScrollBar;
            this.rec_Shape2.Location = new System.Drawing.Point(3, 1);
            this.rec_Shape2.Name = "rec_Shape2";
            this.rec_Shape2.Size = new System.Drawing.Size(1066, 264);
            // 
            // shapeContainer2
            // 
            this.shapeContainer2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.shapeContainer2.Location = new System.Drawing.Point(0, 376);
            this.shapeContainer2.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer2.Name = "shapeContainer2";
            this.shapeContainer2.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.rec_Shape2});
            this.shapeContainer2.Size = new System.Drawing.Size(1073, 268);
            this.shapeContainer2.TabIndex = 41;
            this.shapeContainer2.TabStop = false;
            // 
            // frm_Expense
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1073, 644);
            this.Controls.Add(this.shapeContainer2);
            this.Controls.Add(this.shapeContainer1);
            this.Controls.Add(this.dgv_AllExpenseFooter);
            this.Controls.Add(this.dgv_AllExpense);
            this.Controls.Add(this.dgv_ExpenseFooter);
            this.Controls.Add(this.dgv_Expense);
            this.Controls.Add(this.grp_Expense);
            this.KeyPreview = true;
            this.Name = "frm_Expense";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Expense";
            this.Activated += new System.EventHandler(this.frm_Expense_Activated);
            this.Load += new System.EventHandler(this.frm_Expense_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_Expense_KeyDown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Expense_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_Expense_FormClosed);
            this.grp_Expense.ResumeLayout(false);
            this.grp_Expense.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Expense)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_ExpenseFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_AllExpense)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_AllExpenseFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.err_Expense)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grp_Expense;
        private System.Windows.Forms.RichTextBox rtxt_Remarks;
        private System.Windows.Forms.DateTimePicker dtp_Expdate;
        private System.Windows.Forms.CheckBox chk_ExpenseCreditor;
        private System.Windows.Forms.CheckBox chk_InvoiceHold;
        private System.Windows.Forms.CheckBox chk_Invoiced;
        private System.Windows.Forms.Button btn_Clear;
        private System.Windows.Forms.Label lbl_Amount;
        private System.Windows.Forms.Label lbl_ChequeDate;
        private System.Windows.Forms.ComboBox cmb_ExpJobIncAcc;
        private System.Windows.Forms.ComboBox cmb_AccName;
        private System.Windows.Forms.ComboBox cmb_Acctype;
        private System.Windows.Forms.ComboBox cmb_JobNo;
        private System.Windows.Forms.ComboBox cmb_Customer;
        private System.Windows.Forms.ComboBox cmb_Jobs;
        private System.Windows.Forms.TextBox txt_Amount;
        private System.Windows.Forms.TextBox txt_ChequeNo;
        private System.Windows.Forms.TextBox txt_JobDate;
        private System.Windows.Forms.Label lbl_Remark;
        private System.Windows.Forms.Label lbl_Expense;
        private System.Windows.Forms.Label lbl_ChequeNo;
        private System.Windows.Forms.Label lbl_AccName;
        private System.Windows.Forms.Label lbl_AccType;
        private System.Windows.Forms.Label lbl_JobNo;
        private System.Windows.Forms.Label lbl_Customer;
        private System.Windows.Forms.Label lbl_AllJob;
        private System.Windows.Forms.Label lbl_ExpDate;
        private System.Windows.Forms.Button btn_Update;
        private System.Windows.Forms.ErrorProvider err_Expense;
        private System.Windows.Forms.TextBox txt_ExpenseId;
        public System.Windows.Forms.DataGridView dgv_AllExpense;
        private System.Windows.Forms.DataGridView dgv_AllExpenseFooter;
        private System.Windows.Forms.CheckBox chk_Inactive;
        public System.Windows.Forms.DataGridView dgv_Expense;
        private System.Windows.Forms.DateTimePicker dtp_ChequeDate;
        private GridViewExtensions.DataGridFilterExtender _extender;
        private System.Windows.Forms.DataGridView dgv_ExpenseFooter;
        private System.Windows.Forms.Button btn_ExpenseAdd;
        private System.Windows.Forms.Button btn_RefreshJob;
        private System.Windows.Forms.Button btn_RefreshExpense;
        private System.Windows.Forms.Label lbl_Message;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer2;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rec_Shape1;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rec_Shape2;
        private System.Windows.Forms.Button btn_ExpenceAuditTrail;
    }
}
