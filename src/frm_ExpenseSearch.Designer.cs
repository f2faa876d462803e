namespace TELSATOR
{
    partial class frm_ExpenseSearch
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grp_JobSearch = new System.Windows.Forms.GroupBox();
            this.lbl_JobRef = new System.Windows.Forms.Label();
            this.txt_JobRef = new System.Windows.Forms.TextBox();
            this.lbl_InvRef = new System.Windows.Forms.Label();
            this.txt_InvRef = new System.Windows.Forms.TextBox();
            this.lbl_Cust = new System.Windows.Forms.Label();
            this.txt_Cust = new System.Windows.Forms.TextBox();
            this.lbl_InvoiceTo = new System.Windows.Forms.Label();
            this.txt_InvoiceTo = new System.Windows.Forms.TextBox();
            this.lbl_Payacc = new System.Windows.Forms.Label();
            this.txt_PayAcc = new System.Windows.Forms.TextBox();
            this.lbl_Expense = new System.Windows.Forms.Label();
            this.cmb_Expense = new System.Windows.Forms.ComboBox();
            this.lbl_PayType = new System.Windows.Forms.Label();
            this.cmb_Paytype = new System.Windows.Forms.ComboBox();
            this.lbl_Cheque = new System.Windows.Forms.Label();
            this.txt_Cheque = new System.Windows.Forms.TextBox();
            this.lbl_Amount = new System.Windows.Forms.Label();
            this.txt_Amount = new System.Windows.Forms.TextBox();
            this.lbl_JobType = new System.Windows.Forms.Label();
            this.cmb_JobType = new System.Windows.Forms.ComboBox();
            this.lbl_ImpExp = new System.Windows.Forms.Label();
            this.cmb_ImpExp = new System.Windows.Forms.ComboBox();
            this.lbl_Type = new System.Windows.Forms.Label();
            this.cmb_Type = new System.Windows.Forms.ComboBox();
            this.lbl_Mode = new System.Windows.Forms.Label();
            this.cmb_Mode = new System.Windows.Forms.ComboBox();
            this.lbl_CargoType = new System.Windows.Forms.Label();
            this.cmb_CargoType = new System.Windows.Forms.ComboBox();
            this.lbl_ArvFrom = new System.Windows.Forms.Label();
            this.cmb_ArvFrom = new System.Windows.Forms.ComboBox();
            this.chk_ActiveExp = new System.Windows.Forms.CheckBox();
            this.chk_InactiveExp = new System.Windows.Forms.CheckBox();
            this.chk_Inv = new System.Windows.Forms.CheckBox();
            this.chk_NotInv = new System.Windows.Forms.CheckBox();
            this.chk_InvAct = new System.Windows.Forms.CheckBox();
            this.chk_InvHld = new System.Windows.Forms.CheckBox();
            this.lbl_GetTop = new System.Windows.Forms.Label();
            this.txt_TopN = new System.Windows.Forms.TextBox();
            this.lbl_GetTop2 = new System.Windows.Forms.Label();
            this.pnl_RowNo = new System.Windows.Forms.Panel();
            this.lbl_NumOfRows = new System.Windows.Forms.Label();
            this.grp_ExpDate = new System.Windows.Forms.GroupBox();
            this.chk_ExpDate = new System.Windows.Forms.CheckBox();
            this.lbl_ExpFromDate = new System.Windows.Forms.Label();
            this.dtp_ExpFrom = new System.Windows.Forms.DateTimePicker();
            this.lbl_ExpToDate = new System.Windows.Forms.Label();
            this.dtp_ExpTo = new System.Windows.Forms.DateTimePicker();
            this.grp_JobDate = new System.Windows.Forms.GroupBox();
            this.chk_JobDate = new System.Windows.Forms.CheckBox();
            this.lbl_JobFromDate = new System.Windows.Forms.Label();
            this.dtp_JobFromDate = new System.Windows.Forms.DateTimePicker();
            this.lbl_JobToDate = new System.Windows.Forms.Label();
            this.dtp_JobToDate = new System.Windows.Forms.DateTimePicker();
            this.grp_ChequeDate = new System.Windows.Forms.GroupBox();
            this.chk_ChequeDate = new System.Windows.Forms.CheckBox();
            this.lbl_ChequeFromDt = new System.Windows.Forms.Label();
            this.dtp_ChequeFromDt = new System.Windows.Forms.DateTimePicker();
            this.lbl_ChequeToDt = new System.Windows.Forms.Label();
            this.dtp_ChequeToDt = new System.Windows.Forms.DateTimePicker();
            this.grp_ExpenseAddDt = new System.Windows.Forms.GroupBox();
            this.chk_ExpenseAddDate = new System.Windows.Forms.CheckBox();
            this.lbl_ExpenseAddFromDt = new System.Windows.Forms.Label();
            this.dtp_ExpenseAddFromDt = new System.Windows.Forms.DateTimePicker();
            this.lbl_ExpenseAddToDt = new System.Windows.Forms.Label();
            this.dtp_ExpenseAddToDt = new System.Windows.Forms.DateTimePicker();
            this.grp_ExpenseEdit = new System.Windows.Forms.GroupBox();
            this.chk_ExpenseEditDate = new System.Windows.Forms.CheckBox();
            this.lbl_ExpenseEditFromDt = new System.Windows.Forms.Label();
            this.dtp_ExpenseEditFromDt = new System.Windows.Forms.DateTimePicker();
            this.lbl_ExpenseEditToDt = new System.Windows.Forms.Label();
            this.dtp_ExpenseEditToDt = new System.Windows.Forms.DateTimePicker();
            this.btn_Search = new System.Windows.Forms.Button();
            this.btn_ExpToExcl = new System.Windows.Forms.Button();
            this.btn_Preview = new System.Windows.Forms.Button();
            this.btn_Close = new System.Windows.Forms.Button();
            this.dgv_Expense = new System.Windows.Forms.DataGridView();
            this._extender = new GridViewExtensions.DataGridFilterExtender(this.components);
            this.dgv_ExpenseFooter = new System.Windows.Forms.DataGridView();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.rec_Shape = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.grp_JobSearch.SuspendLayout();
            this.pnl_RowNo.SuspendLayout();
            this.grp_ExpDate.SuspendLayout();
            this.grp_JobDate.SuspendLayout();
            this.grp_ChequeDate.SuspendLayout();
            this.grp_ExpenseAddDt.SuspendLayout();
            this.grp_ExpenseEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Expense)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_ExpenseFooter)).BeginInit();
            this.SuspendLayout();
            // 
            // grp_JobSearch
            // 
            this.grp_JobSearch.Controls.Add(this.lbl_JobRef);
            this.grp_JobSearch.Controls.Add(this.txt_JobRef);
            this.grp_JobSearch.Controls.Add(this.lbl_InvRef);
            this.grp_JobSearch.Controls.Add(this.txt_InvRef);
            this.grp_JobSearch.Controls.Add(this.lbl_Cust);
            this.grp_JobSearch.Controls.Add(this.txt_Cust);
            this.grp_JobSearch.Controls.Add(this.lbl_InvoiceTo);
            this.grp_JobSearch.Controls.Add(this.txt_InvoiceTo);
            this.grp_JobSearch.Controls.Add(this.lbl_Payacc);
            this.grp_JobSearch.Controls.Add(this.txt_PayAcc);
            this.grp_JobSearch.Controls.Add(this.lbl_Expense);
            this.grp_JobSearch.Controls.Add(this.cmb_Expense);
            this.grp_JobSearch.Controls.Add(this.lbl_PayType);
            this.grp_JobSearch.Controls.Add(this.cmb_Paytype);
            this.grp_JobSearch.Controls.Add(this.lbl_Cheque);
            this.grp_JobSearch.Controls.Add(this.txt_Cheque);
            this.grp_JobSearch.Controls.Add(this.lbl_Amount);
            this.grp_JobSearch.Controls.Add(this.txt_Amount);
            this.grp_JobSearch.Controls.Add(this.lbl_JobType);
            this.grp_JobSearch.Controls.Add(this.cmb_JobType);
            this.grp_JobSearch.Controls.Add(this.lbl_ImpExp);
            this.grp_JobSearch.Controls.Add(this.cmb_ImpExp);
            this.grp_JobSearch.Controls.Add(this.lbl_Type);
            this.grp_JobSearch.Controls.Add(this.cmb_Type);
            this.grp_JobSearch.Controls.Add(this.lbl_Mode);
            this.grp_JobSearch.Controls.Add(this.cmb_Mode);
            this.grp_JobSearch.Controls.Add(this.lbl_CargoType);
            this.grp_JobSearch.Controls.Add(this.cmb_CargoType);
            this.grp_JobSearch.Controls.Add(this.lbl_ArvFrom);
            this.grp_JobSearch.Controls.Add(this.cmb_ArvFrom);
            this.grp_JobSearch.Controls.Add(this.chk_ActiveExp);
            this.grp_JobSearch.Controls.Add(this.chk_InactiveExp);
            this.grp_JobSearch.Controls.Add(this.chk_Inv);
            this.grp_JobSearch.Controls.Add(this.chk_NotInv);
            this.grp_JobSearch.Controls.Add(this.chk_InvAct);
            this.grp_JobSearch.Controls.Add(this.chk_InvHld);
            this.grp_JobSearch.Controls.Add(this.lbl_GetTop);
            this.grp_JobSearch.Controls.Add(this.txt_TopN);
            this.grp_JobSearch.Controls.Add(this.lbl_GetTop2);
            this.grp_JobSearch.Controls.Add(this.pnl_RowNo);
            this.grp_JobSearch.Controls.Add(this.grp_ExpDate);
            this.grp_JobSearch.Controls.Add(this.grp_JobDate);
            this.grp_JobSearch.Controls.Add(this.grp_ChequeDate);
            this.grp_JobSearch.Controls.Add(this.grp_ExpenseAddDt);
            this.grp_JobSearch.Controls.Add(this.grp_ExpenseEdit);
            this.grp_JobSearch.Controls.Add(this.btn_Search);
            this.grp_JobSearch.Controls.Add(this.btn_ExpToExcl);
            this.grp_JobSearch.Controls.Add(this.btn_Preview);
            this.grp_JobSearch.Controls.Add(this.btn_Close);
            this.grp_JobSearch.Location = new System.Drawing.Point(7, 7);
            this.grp_JobSearch.Name = "grp_JobSearch";
            this.grp_JobSearch.Size = new System.Drawing.Size(1070, 257);
            this.grp_JobSearch.TabIndex = 0;
            this.grp_JobSearch.TabStop = false;
            // 
            // lbl_JobRef
            // 
            this.lbl_JobRef.AutoSize = true;
            this.lbl_JobRef.Location = new System.Drawing.Point(10, 23);
            this.lbl_JobRef.Name = "lbl_JobRef";
            this.lbl_JobRef.Size = new System.Drawing.Size(46, 13);
            this.lbl_JobRef.TabIndex = 1;
            this.lbl_JobRef.Text = "Job ref";
            // 
            // txt_JobRef
            // 
            this.txt_JobRef.Location = new System.Drawing.Point(100, 20);
            this.txt_JobRef.Name = "txt_JobRef";
            this.txt_JobRef.Size = new System.Drawing.Size(160, 20);
            this.txt_JobRef.TabIndex = 2;
            // 
            // lbl_InvRef
            // 
            this.lbl_InvRef.AutoSize = true;
            this.lbl_InvRef.Location = new System.Drawing.Point(10, 50);
            this.lbl_InvRef.Name = "lbl_InvRef";
            this.lbl_InvRef.Size = new System.Drawing.Size(70, 13);
            this.lbl_InvRef.TabIndex = 3;
            this.lbl_InvRef.Text = "Invoice ref";
            // 
            // txt_InvRef
            // 
            this.txt_InvRef.Location = new System.Drawing.Point(100, 47);
            this.txt_InvRef.Name = "txt_InvRef";
            this.txt_InvRef.Size = new System.Drawing.Size(160, 20);
            this.txt_InvRef.TabIndex = 4;
            // 
            // lbl_Cust
            // 
            this.lbl_Cust.AutoSize = true;
            this.lbl_Cust.Location = new System.Drawing.Point(10, 77);
            this.lbl_Cust.Name = "lbl_Cust";
            this.lbl_Cust.Size = new System.Drawing.Size(52, 13);
            this.lbl_Cust.TabIndex = 5;
            this.lbl_Cust.Text = "Customer";
            // 
            // txt_Cust
            // 
            this.txt_Cust.Location = new System.Drawing.Point(100, 74);
            this.txt_Cust.Name = "txt_Cust";
            this.txt_Cust.Size = new System.Drawing.Size(160, 20);
            this.txt_Cust.TabIndex = 6;
            // 
            // lbl_InvoiceTo
            // 
            this.lbl_InvoiceTo.AutoSize = true;
            this.lbl_InvoiceTo.Location = new System.Drawing.Point(10, 104);
            this.lbl_InvoiceTo.Name = "lbl_InvoiceTo";
            this.lbl_InvoiceTo.Size = new System.Drawing.Size(64, 13);
            this.lbl_InvoiceTo.TabIndex = 7;
            this.lbl_InvoiceTo.Text = "Invoice to";
            // 
            // txt_InvoiceTo
            // 
            this.txt_InvoiceTo.Location = new System.Drawing.Point(100, 101);
            this.txt_InvoiceTo.Name = "txt_InvoiceTo";
            this.txt_InvoiceTo.Size = new System.Drawing.Size(160, 20);
            this.txt_InvoiceTo.TabIndex = 8;
            // 
            // lbl_Payacc
            // 
            this.lbl_Payacc.AutoSize = true;
            this.lbl_Payacc.Location = new System.Drawing.Point(10, 131);
            this.lbl_Payacc.Name = "lbl_Payacc";
            this.lbl_Payacc.Size = new System.Drawing.Size(70, 13);
            this.lbl_Payacc.TabIndex = 9;
            this.lbl_Payacc.Text = "Pay account";
            // 
            // txt_PayAcc
            // 
            this.txt_PayAcc.Location = new System.Drawing.Point(100, 128);
            this.txt_PayAcc.Name = "txt_PayAcc";
            this.txt_PayAcc.Size = new System.Drawing.Size(160, 20);
            this.txt_PayAcc.TabIndex = 10;
            // 
            // lbl_Expense
            // 
            this.lbl_Expense.AutoSize = true;
            this.lbl_Expense.Location = new System.Drawing.Point(280, 23);
            this.lbl_Expense.Name = "lbl_Expense";
            this.lbl_Expense.Size = new System.Drawing.Size(46, 13);
            this.lbl_Expense.TabIndex = 11;
            this.lbl_Expense.Text = "Expense";
            // 
            // cmb_Expense
            // 
            this.cmb_Expense.FormattingEnabled = true;
            this.cmb_Expense.Location = new System.Drawing.Point(370, 20);
            this.cmb_Expense.Name = "cmb_Expense";
            this.cmb_Expense.Size = new System.Drawing.Size(160, 21);
            this.cmb_Expense.TabIndex = 12;
            // 
            // lbl_PayType
            // 
            this.lbl_PayType.AutoSize = true;
            this.lbl_PayType.Location = new System.Drawing.Point(280, 50);
            this.lbl_PayType.Name = "lbl_PayType";
            this.lbl_PayType.Size = new System.Drawing.Size(52, 13);
            this.lbl_PayType.TabIndex = 13;
            this.lbl_PayType.Text = "Pay type";
            // 
            // cmb_Paytype
            // 
            this.cmb_Paytype.FormattingEnabled = true;
            this.cmb_Paytype.Location = new System.Drawing.Point(370, 47);
            this.cmb_Paytype.Name = "cmb_Paytype";
            this.cmb_Paytype.Size = new System.Drawing.Size(160, 21);
            this.cmb_Paytype.TabIndex = 14;
            // 
            // lbl_Cheque
            // 
            this.lbl_Cheque.AutoSize = true;
            this.lbl_Cheque.Location = new System.Drawing.Point(280, 77);
            this.lbl_Cheque.Name = "lbl_Cheque";
            this.lbl_Cheque.Size = new System.Drawing.Size(58, 13);
            this.lbl_Cheque.TabIndex = 15;
            this.lbl_Cheque.Text = "Cheque no";
            // 
            // txt_Cheque
            // 
            this.txt_Cheque.Location = new System.Drawing.Point(370, 74);
            this.txt_Cheque.Name = "txt_Cheque";
            this.txt_Cheque.Size = new System.Drawing.Size(160, 20);
            this.txt_Cheque.TabIndex = 16;
            this.txt_Cheque.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Cheque_KeyPress);
            // 
            // lbl_Amount
            // 
            this.lbl_Amount.AutoSize = true;
            this.lbl_Amount.Location = new System.Drawing.Point(280, 104);
            this.lbl_Amount.Name = "lbl_Amount";
            this.lbl_Amount.Size = new System.Drawing.Size(40, 13);
            this.lbl_Amount.TabIndex = 17;
            this.lbl_Amount.Text = "Amount";
            // 
            // txt_Amount
            // 
            this.txt_Amount.Location = new System.Drawing.Point(370, 101);
            this.txt_Amount.Name = "txt_Amount";
            this.txt_Amount.Size = new System.Drawing.Size(160, 20);
            this.txt_Amount.TabIndex = 18;
            this.txt_Amount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Amount_KeyPress);
            // 
            // lbl_JobType
            // 
            this.lbl_JobType.AutoSize = true;
            this.lbl_JobType.Location = new System.Drawing.Point(280, 131);
            this.lbl_JobType.Name = "lbl_JobType";
            this.lbl_JobType.Size = new System.Drawing.Size(52, 13);
            this.lbl_JobType.TabIndex = 19;
            this.lbl_JobType.Text = "Job type";
            // 
            // cmb_JobType
            // 
            this.cmb_JobType.FormattingEnabled = true;
            this.cmb_JobType.Location = new System.Drawing.Point(370, 128);
            this.cmb_JobType.Name = "cmb_JobType";
            this.cmb_JobType.Size = new System.Drawing.Size(160, 21);
            this.cmb_JobType.TabIndex = 20;
            // 
            // lbl_ImpExp
            // 
            this.lbl_ImpExp.AutoSize = true;
            this.lbl_ImpExp.Location = new System.Drawing.Point(550, 23);
            this.lbl_ImpExp.Name = "lbl_ImpExp";
            this.lbl_ImpExp.Size = new System.Drawing.Size(58, 13);
            this.lbl_ImpExp.TabIndex = 21;
            this.lbl_ImpExp.Text = "Imp / Exp";
            // 
            // cmb_ImpExp
            // 
            this.cmb_ImpExp.FormattingEnabled = true;
            this.cmb_ImpExp.Location = new System.Drawing.Point(640, 20);
            this.cmb_ImpExp.Name = "cmb_ImpExp";
            this.cmb_ImpExp.Size = new System.Drawing.Size(160, 21);
            this.cmb_ImpExp.TabIndex = 22;
            // 
            // lbl_Type
            // 
            this.lbl_Type.AutoSize = true;
            this.lbl_Type.Location = new System.Drawing.Point(550, 50);
            this.lbl_Type.Name = "lbl_Type";
            this.lbl_Type.Size = new System.Drawing.Size(28, 13);
            this.lbl_Type.TabIndex = 23;
            this.lbl_Type.Text = "Type";
            // 
            // cmb_Type
            // 
            this.cmb_Type.FormattingEnabled = true;
            this.cmb_Type.Location = new System.Drawing.Point(640, 47);
            this.cmb_Type.Name = "cmb_Type";
            this.cmb_Type.Size = new System.Drawing.Size(160, 21);
            this.cmb_Type.TabIndex = 24;
            // 
            // lbl_Mode
            // 
            this.lbl_Mode.AutoSize = true;
            this.lbl_Mode.Location = new System.Drawing.Point(550, 77);
            this.lbl_Mode.Name = "lbl_Mode";
            this.lbl_Mode.Size = new System.Drawing.Size(28, 13);
            this.lbl_Mode.TabIndex = 25;
            this.lbl_Mode.Text = "Mode";
            // 
            // cmb_Mode
            // 
            this.cmb_Mode.FormattingEnabled = true;
            this.cmb_Mode.Location = new System.Drawing.Point(640, 74);
            this.cmb_Mode.Name = "cmb_Mode";
            this.cmb_Mode.Size = new System.Drawing.Size(160, 21);
            this.cmb_Mode.TabIndex = 26;
            // 
            // lbl_CargoType
            // 
            this.lbl_CargoType.AutoSize = true;
            this.lbl_CargoType.Location = new System.Drawing.Point(550, 104);
            this.lbl_CargoType.Name = "lbl_CargoType";
            this.lbl_CargoType.Size = new System.Drawing.Size(64, 13);
            this.lbl_CargoType.TabIndex = 27;
            this.lbl_CargoType.Text = "Cargo type";
            // 
            // cmb_CargoType
            // 
            this.cmb_CargoType.FormattingEnabled = true;
            this.cmb_CargoType.Location = new System.Drawing.Point(640, 101);
            this.cmb_CargoType.Name = "cmb_CargoType";
            this.cmb_CargoType.Size = new System.Drawing.Size(160, 21);
            this.cmb_CargoType.TabIndex = 28;
            // 
            // lbl_ArvFrom
            // 
            this.lbl_ArvFrom.AutoSize = true;
            this.lbl_ArvFrom.Location = new System.Drawing.Point(550, 131);
            this.lbl_ArvFrom.Name = "lbl_ArvFrom";
            this.lbl_ArvFrom.Size = new System.Drawing.Size(40, 13);
            this.lbl_ArvFrom.TabIndex = 29;
            this.lbl_ArvFrom.Text = "Origin";
            // 
            // cmb_ArvFrom
            // 
            this.cmb_ArvFrom.FormattingEnabled = true;
            this.cmb_ArvFrom.Location = new System.Drawing.Point(640, 128);
            this.cmb_ArvFrom.Name = "cmb_ArvFrom";
            this.cmb_ArvFrom.Size = new System.Drawing.Size(160, 21);
            this.cmb_ArvFrom.TabIndex = 30;
            // 
            // chk_ActiveExp
            // 
            this.chk_ActiveExp.AutoSize = true;
            this.chk_ActiveExp.Checked = true;
            this.chk_ActiveExp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_ActiveExp.Location = new System.Drawing.Point(830, 20);
            this.chk_ActiveExp.Name = "chk_ActiveExp";
            this.chk_ActiveExp.Size = new System.Drawing.Size(62, 17);
            this.chk_ActiveExp.TabIndex = 31;
            this.chk_ActiveExp.Text = "Active";
            this.chk_ActiveExp.UseVisualStyleBackColor = true;
            // 
            // chk_InactiveExp
            // 
            this.chk_InactiveExp.AutoSize = true;
            this.chk_InactiveExp.Location = new System.Drawing.Point(950, 20);
            this.chk_InactiveExp.Name = "chk_InactiveExp";
            this.chk_InactiveExp.Size = new System.Drawing.Size(76, 17);
            this.chk_InactiveExp.TabIndex = 32;
            this.chk_InactiveExp.Text = "Inactive";
            this.chk_InactiveExp.UseVisualStyleBackColor = true;
            // 
            // chk_Inv
            // 
            this.chk_Inv.AutoSize = true;
            this.chk_Inv.Location = new System.Drawing.Point(830, 43);
            this.chk_Inv.Name = "chk_Inv";
            this.chk_Inv.Size = new System.Drawing.Size(76, 17);
            this.chk_Inv.TabIndex = 33;
            this.chk_Inv.Text = "Invoiced";
            this.chk_Inv.UseVisualStyleBackColor = true;
            this.chk_Inv.CheckedChanged += new System.EventHandler(this.chk_Inv_CheckedChanged);
            // 
            // chk_NotInv
            // 
            this.chk_NotInv.AutoSize = true;
            this.chk_NotInv.Location = new System.Drawing.Point(950, 43);
            this.chk_NotInv.Name = "chk_NotInv";
            this.chk_NotInv.Size = new System.Drawing.Size(104, 17);
            this.chk_NotInv.TabIndex = 34;
            this.chk_NotInv.Text = "Not invoiced";
            this.chk_NotInv.UseVisualStyleBackColor = true;
            // 
            // chk_InvAct
            // 
            this.chk_InvAct.AutoSize = true;
            this.chk_InvAct.Enabled = false;
            this.chk_InvAct.Location = new System.Drawing.Point(830, 66);
            this.chk_InvAct.Name = "chk_InvAct";
            this.chk_InvAct.Size = new System.Drawing.Size(97, 17);
            this.chk_InvAct.TabIndex = 35;
            this.chk_InvAct.Text = "Inv. active";
            this.chk_InvAct.UseVisualStyleBackColor = true;
            // 
            // chk_InvHld
            // 
            this.chk_InvHld.AutoSize = true;
            this.chk_InvHld.Enabled = false;
            this.chk_InvHld.Location = new System.Drawing.Point(950, 66);
            this.chk_InvHld.Name = "chk_InvHld";
            this.chk_InvHld.Size = new System.Drawing.Size(104, 17);
            this.chk_InvHld.TabIndex = 36;
            this.chk_InvHld.Text = "Inv. on hold";
            this.chk_InvHld.UseVisualStyleBackColor = true;
            // 
            // lbl_GetTop
            // 
            this.lbl_GetTop.AutoSize = true;
            this.lbl_GetTop.Location = new System.Drawing.Point(830, 95);
            this.lbl_GetTop.Name = "lbl_GetTop";
            this.lbl_GetTop.Size = new System.Drawing.Size(46, 13);
            this.lbl_GetTop.TabIndex = 37;
            this.lbl_GetTop.Text = "Get top";
            // 
            // txt_TopN
            // 
            this.txt_TopN.Location = new System.Drawing.Point(880, 92);
            this.txt_TopN.Name = "txt_TopN";
            this.txt_TopN.Size = new System.Drawing.Size(50, 20);
            this.txt_TopN.TabIndex = 38;
            this.txt_TopN.Text = "100";
            this.txt_TopN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_TopN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_TopN_KeyPress);
            this.txt_TopN.Leave += new System.EventHandler(this.txt_TopN_Leave);
            // 
            // lbl_GetTop2
            // 
            this.lbl_GetTop2.AutoSize = true;
            this.lbl_GetTop2.Location = new System.Drawing.Point(935, 95);
            this.lbl_GetTop2.Name = "lbl_GetTop2";
            this.lbl_GetTop2.Size = new System.Drawing.Size(28, 13);
            this.lbl_GetTop2.TabIndex = 39;
            this.lbl_GetTop2.Text = "rows";
            // 
            // pnl_RowNo
            // 
            this.pnl_RowNo.Controls.Add(this.lbl_NumOfRows);
            this.pnl_RowNo.Location = new System.Drawing.Point(830, 118);
            this.pnl_RowNo.Name = "pnl_RowNo";
            this.pnl_RowNo.Size = new System.Drawing.Size(200, 28);
            this.pnl_RowNo.TabIndex = 40;
            // 
            // lbl_NumOfRows
            // 
            this.lbl_NumOfRows.AutoSize = true;
            this.lbl_NumOfRows.Location = new System.Drawing.Point(3, 8);
            this.lbl_NumOfRows.Name = "lbl_NumOfRows";
            this.lbl_NumOfRows.Size = new System.Drawing.Size(52, 13);
            this.lbl_NumOfRows.TabIndex = 41;
            this.lbl_NumOfRows.Text = "0 Row(s)";
            // 
            // grp_ExpDate
            // 
            this.grp_ExpDate.Controls.Add(this.chk_ExpDate);
            this.grp_ExpDate.Controls.Add(this.lbl_ExpFromDate);
            this.grp_ExpDate.Controls.Add(this.dtp_ExpFrom);
            this.grp_ExpDate.Controls.Add(this.lbl_ExpToDate);
            this.grp_ExpDate.Controls.Add(this.dtp_ExpTo);
            this.grp_ExpDate.Location = new System.Drawing.Point(10, 155);
            this.grp_ExpDate.Name = "grp_ExpDate";
            this.grp_ExpDate.Size = new System.Drawing.Size(340, 44);
            this.grp_ExpDate.TabIndex = 42;
            this.grp_ExpDate.TabStop = false;
            // 
            // chk_ExpDate
            // 
            this.chk_ExpDate.AutoSize = true;
            this.chk_ExpDate.Location = new System.Drawing.Point(6, 17);
            this.chk_ExpDate.Name = "chk_ExpDate";
            this.chk_ExpDate.Size = new System.Drawing.Size(83, 17);
            this.chk_ExpDate.TabIndex = 43;
            this.chk_ExpDate.Text = "Exp. date";
            this.chk_ExpDate.UseVisualStyleBackColor = true;
            this.chk_ExpDate.CheckedChanged += new System.EventHandler(this.chk_ExpDate_CheckedChanged);
            // 
            // lbl_ExpFromDate
            // 
            this.lbl_ExpFromDate.AutoSize = true;
            this.lbl_ExpFromDate.Location = new System.Drawing.Point(108, 19);
            this.lbl_ExpFromDate.Name = "lbl_ExpFromDate";
            this.lbl_ExpFromDate.Size = new System.Drawing.Size(16, 13);
            this.lbl_ExpFromDate.TabIndex = 44;
            this.lbl_ExpFromDate.Text = "Fr";
            // 
            // dtp_ExpFrom
            // 
            this.dtp_ExpFrom.Enabled = false;
            this.dtp_ExpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_ExpFrom.Location = new System.Drawing.Point(126, 16);
            this.dtp_ExpFrom.Name = "dtp_ExpFrom";
            this.dtp_ExpFrom.Size = new System.Drawing.Size(95, 20);
            this.dtp_ExpFrom.TabIndex = 45;
            // 
            // lbl_ExpToDate
            // 
            this.lbl_ExpToDate.AutoSize = true;
            this.lbl_ExpToDate.Location = new System.Drawing.Point(223, 19);
            this.lbl_ExpToDate.Name = "lbl_ExpToDate";
            this.lbl_ExpToDate.Size = new System.Drawing.Size(16, 13);
            this.lbl_ExpToDate.TabIndex = 46;
            this.lbl_ExpToDate.Text = "To";
            // 
            // dtp_ExpTo
            // 
            this.dtp_ExpTo.Enabled = false;
            this.dtp_ExpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_ExpTo.Location = new System.Drawing.Point(242, 16);
            this.dtp_ExpTo.Name = "dtp_ExpTo";
            this.dtp_ExpTo.Size = new System.Drawing.Size(95, 20);
            this.dtp_ExpTo.TabIndex = 47;
            // 
            // grp_JobDate
            // 
            this.grp_JobDate.Controls.Add(this.chk_JobDate);
            this.grp_JobDate.Controls.Add(this.lbl_JobFromDate);
            this.grp_JobDate.Controls.Add(this.dtp_JobFromDate);
            this.grp_JobDate.Controls.Add(this.lbl_JobToDate);
            this.grp_JobDate.Controls.Add(this.dtp_JobToDate);
            this.grp_JobDate.Location = new System.Drawing.Point(355, 155);
            this.grp_JobDate.Name = "grp_JobDate";
            this.grp_JobDate.Size = new System.Drawing.Size(340, 44);
            this.grp_JobDate.TabIndex = 48;
            this.grp_JobDate.TabStop = false;
            // 
            // chk_JobDate
            // 
            this.chk_JobDate.AutoSize = true;
            this.chk_JobDate.Location = new System.Drawing.Point(6, 17);
            this.chk_JobDate.Name = "chk_JobDate";
            this.chk_JobDate.Size = new System.Drawing.Size(76, 17);
            this.chk_JobDate.TabIndex = 49;
            this.chk_JobDate.Text = "Job date";
            this.chk_JobDate.UseVisualStyleBackColor = true;
            this.chk_JobDate.CheckedChanged += new System.EventHandler(this.chk_JobDate_CheckedChanged);
            // 
            // lbl_JobFromDate
            // 
            this.lbl_JobFromDate.AutoSize = true;
            this.lbl_JobFromDate.Location = new System.Drawing.Point(108, 19);
            this.lbl_JobFromDate.Name = "lbl_JobFromDate";
            this.lbl_JobFromDate.Size = new System.Drawing.Size(16, 13);
            this.lbl_JobFromDate.TabIndex = 50;
            this.lbl_JobFromDate.Text = "Fr";
            // 
            // dtp_JobFromDate
            // 
            this.dtp_JobFromDate.Enabled = false;
            this.dtp_JobFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_JobFromDate.Location = new System.Drawing.Point(126, 16);
            this.dtp_JobFromDate.Name = "dtp_JobFromDate";
            this.dtp_JobFromDate.Size = new System.Drawing.Size(95, 20);
            this.dtp_JobFromDate.TabIndex = 51;
            // 
            // lbl_JobToDate
            // 
            this.lbl_JobToDate.AutoSize = true;
            this.lbl_JobToDate.Location = new System.Drawing.Point(223, 19);
            this.lbl_JobToDate.Name = "lbl_JobToDate";
            this.lbl_JobToDate.Size = new System.Drawing.Size(16, 13);
            this.lbl_JobToDate.TabIndex = 52;
            this.lbl_JobToDate.Text = "To";
            // 
            // dtp_JobToDate
            // 
            this.dtp_JobToDate.Enabled = false;
            this.dtp_JobToDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_JobToDate.Location = new System.Drawing.Point(242, 16);
            this.dtp_JobToDate.Name = "dtp_JobToDate";
            this.dtp_JobToDate.Size = new System.Drawing.Size(95, 20);
            this.dtp_JobToDate.TabIndex = 53;
            // 
            // grp_ChequeDate
            // 
            this.grp_ChequeDate.Controls.Add(this.chk_ChequeDate);
            this.grp_ChequeDate.Controls.Add(this.lbl_ChequeFromDt);
            this.grp_ChequeDate.Controls.Add(this.dtp_ChequeFromDt);
            this.grp_ChequeDate.Controls.Add(this.lbl_ChequeToDt);
            this.grp_ChequeDate.Controls.Add(this.dtp_ChequeToDt);
            this.grp_ChequeDate.Location = new System.Drawing.Point(700, 155);
            this.grp_ChequeDate.Name = "grp_ChequeDate";
            this.grp_ChequeDate.Size = new System.Drawing.Size(340, 44);
            this.grp_ChequeDate.TabIndex = 54;
            this.grp_ChequeDate.TabStop = false;
            // 
            // chk_ChequeDate
            // 
            this.chk_ChequeDate.AutoSize = true;
            this.chk_ChequeDate.Location = new System.Drawing.Point(6, 17);
            this.chk_ChequeDate.Name = "chk_ChequeDate";
            this.chk_ChequeDate.Size = new System.Drawing.Size(97, 17);
            this.chk_ChequeDate.TabIndex = 55;
            this.chk_ChequeDate.Text = "Cheque date";
            this.chk_ChequeDate.UseVisualStyleBackColor = true;
            this.chk_ChequeDate.CheckedChanged += new System.EventHandler(this.chk_ChequeDate_CheckedChanged);
            // 
            // lbl_ChequeFromDt
            // 
            this.lbl_ChequeFromDt.AutoSize = true;
            this.lbl_ChequeFromDt.Location = new System.Drawing.Point(108, 19);
            this.lbl_ChequeFromDt.Name = "lbl_ChequeFromDt";
            this.lbl_ChequeFromDt.Size = new System.Drawing.Size(16, 13);
            this.lbl_ChequeFromDt.TabIndex = 56;
            this.lbl_ChequeFromDt.Text = "Fr";
            // 
            // dtp_ChequeFromDt
            // 
            this.dtp_ChequeFromDt.Enabled = false;
            this.dtp_ChequeFromDt.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_ChequeFromDt.Location = new System.Drawing.Point(126, 16);
            this.dtp_ChequeFromDt.Name = "dtp_ChequeFromDt";
            this.dtp_ChequeFromDt.Size = new System.Drawing.Size(95, 20);
            this.dtp_ChequeFromDt.TabIndex = 57;
            // 
            // lbl_ChequeToDt
            // 
            this.lbl_ChequeToDt.AutoSize = true;
            this.lbl_ChequeToDt.Location = new System.Drawing.Point(223, 19);
            this.lbl_ChequeToDt.Name = "lbl_ChequeToDt";
            this.lbl_ChequeToDt.Size = new System.Drawing.Size(16, 13);
            this.lbl_ChequeToDt.TabIndex = 58;
            this.lbl_ChequeToDt.Text = "To";
            // 
            // dtp_ChequeToDt
            // 
            this.dtp_ChequeToDt.Enabled = false;
            this.dtp_ChequeToDt.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_ChequeToDt.Location = new System.Drawing.Point(242, 16);
            this.dtp_ChequeToDt.Name = "dtp_ChequeToDt";
            this.dtp_ChequeToDt.Size = new System.Drawing.Size(95, 20);
            this.dtp_ChequeToDt.TabIndex = 59;
            // 
            // grp_ExpenseAddDt
            // 
            this.grp_ExpenseAddDt.Controls.Add(this.chk_ExpenseAddDate);
            this.grp_ExpenseAddDt.Controls.Add(this.lbl_ExpenseAddFromDt);
            this.grp_ExpenseAddDt.Controls.Add(this.dtp_ExpenseAddFromDt);
            this.grp_ExpenseAddDt.Controls.Add(this.lbl_ExpenseAddToDt);
            this.grp_ExpenseAddDt.Controls.Add(this.dtp_ExpenseAddToDt);
            this.grp_ExpenseAddDt.Location = new System.Drawing.Point(10, 203);
            this.grp_ExpenseAddDt.Name = "grp_ExpenseAddDt";
            this.grp_ExpenseAddDt.Size = new System.Drawing.Size(340, 44);
            this.grp_ExpenseAddDt.TabIndex = 60;
            this.grp_ExpenseAddDt.TabStop = false;
            // 
            // chk_ExpenseAddDate
            // 
            this.chk_ExpenseAddDate.AutoSize = true;
            this.chk_ExpenseAddDate.Location = new System.Drawing.Point(6, 17);
            this.chk_ExpenseAddDate.Name = "chk_ExpenseAddDate";
            this.chk_ExpenseAddDate.Size = new System.Drawing.Size(76, 17);
            this.chk_ExpenseAddDate.TabIndex = 61;
            this.chk_ExpenseAddDate.Text = "Add date";
            this.chk_ExpenseAddDate.UseVisualStyleBackColor = true;
            this.chk_ExpenseAddDate.CheckedChanged += new System.EventHandler(this.chk_ExpenseAddDate_CheckedChanged);
            // 
            // lbl_ExpenseAddFromDt
            // 
            this.lbl_ExpenseAddFromDt.AutoSize = true;
            this.lbl_ExpenseAddFromDt.Location = new System.Drawing.Point(108, 19);
            this.lbl_ExpenseAddFromDt.Name = "lbl_ExpenseAddFromDt";
            this.lbl_ExpenseAddFromDt.Size = new System.Drawing.Size(16, 13);
            this.lbl_ExpenseAddFromDt.TabIndex = 62;
            this.lbl_ExpenseAddFromDt.Text = "Fr";
            // 
            // dtp_ExpenseAddFromDt
            // 
            this.dtp_ExpenseAddFromDt.Enabled = false;
            this.dtp_ExpenseAddFromDt.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_ExpenseAddFromDt.Location = new System.Drawing.Point(126, 16);
            this.dtp_ExpenseAddFromDt.Name = "dtp_ExpenseAddFromDt";
            this.dtp_ExpenseAddFromDt.Size = new System.Drawing.Size(95, 20);
            this.dtp_ExpenseAddFromDt.TabIndex = 63;
            // 
            // lbl_ExpenseAddToDt
            // 
            this.lbl_ExpenseAddToDt.AutoSize = true;
            this.lbl_ExpenseAddToDt.Location = new System.Drawing.Point(223, 19);
            this.lbl_ExpenseAddToDt.Name = "lbl_ExpenseAddToDt";
            this.lbl_ExpenseAddToDt.Size = new System.Drawing.Size(16, 13);
            this.lbl_ExpenseAddToDt.TabIndex = 64;
            this.lbl_ExpenseAddToDt.Text = "To";
            // 
            // dtp_ExpenseAddToDt
            // 
            this.dtp_ExpenseAddToDt.Enabled = false;
            this.dtp_ExpenseAddToDt.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_ExpenseAddToDt.Location = new System.Drawing.Point(242, 16);
            this.dtp_ExpenseAddToDt.Name = "dtp_ExpenseAddToDt";
            this.dtp_ExpenseAddToDt.Size = new System.Drawing.Size(95, 20);
            this.dtp_ExpenseAddToDt.TabIndex = 65;
            // 
            // grp_ExpenseEdit
            // 
            this.grp_ExpenseEdit.Controls.Add(this.chk_ExpenseEditDate);
            this.grp_ExpenseEdit.Controls.Add(this.lbl_ExpenseEditFromDt);
            this.grp_ExpenseEdit.Controls.Add(this.dtp_ExpenseEditFromDt);
            this.grp_ExpenseEdit.Controls.Add(this.lbl_ExpenseEditToDt);
            this.grp_ExpenseEdit.Controls.Add(this.dtp_ExpenseEditToDt);
            this.grp_ExpenseEdit.Location = new System.Drawing.Point(355, 203);
            this.grp_ExpenseEdit.Name = "grp_ExpenseEdit";
            this.grp_ExpenseEdit.Size = new System.Drawing.Size(340, 44);
            this.grp_ExpenseEdit.TabIndex = 66;
            this.grp_ExpenseEdit.TabStop = false;
            // 
            // chk_ExpenseEditDate
            // 
            this.chk_ExpenseEditDate.AutoSize = true;
            this.chk_ExpenseEditDate.Location = new System.Drawing.Point(6, 17);
            this.chk_ExpenseEditDate.Name = "chk_ExpenseEditDate";
            this.chk_ExpenseEditDate.Size = new System.Drawing.Size(83, 17);
            this.chk_ExpenseEditDate.TabIndex = 67;
            this.chk_ExpenseEditDate.Text = "Edit date";
            this.chk_ExpenseEditDate.UseVisualStyleBackColor = true;
            this.chk_ExpenseEditDate.CheckedChanged += new System.EventHandler(this.chk_ExpenseEditDate_CheckedChanged);
            // 
            // lbl_ExpenseEditFromDt
            // 
            this.lbl_ExpenseEditFromDt.AutoSize = true;
            this.lbl_ExpenseEditFromDt.Location = new System.Drawing.Point(108, 19);
            this.lbl_ExpenseEditFromDt.Name = "lbl_ExpenseEditFromDt";
            this.lbl_ExpenseEditFromDt.Size = new System.Drawing.Size(16, 13);
            this.lbl_ExpenseEditFromDt.TabIndex = 68;
            this.lbl_ExpenseEditFromDt.Text = "Fr";
            // 
            // dtp_ExpenseEditFromDt
            // 
            this.dtp_ExpenseEditFromDt.Enabled = false;
            this.dtp_ExpenseEditFromDt.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_ExpenseEditFromDt.Location = new System.Drawing.Point(126, 16);
            this.dtp_ExpenseEditFromDt.Name = "dtp_ExpenseEditFromDt";
            this.dtp_ExpenseEditFromDt.Size = new System.Drawing.Size(95, 20);
            this.dtp_ExpenseEditFromDt.TabIndex = 69;
            // 
            // lbl_ExpenseEditToDt
            // 
            this.lbl_ExpenseEditToDt.AutoSize = true;
            this.lbl_ExpenseEditToDt.Location = new System.Drawing.Point(223, 19);
            this.lbl_ExpenseEditToDt.Name = "lbl_ExpenseEditToDt";
            this.lbl_ExpenseEditToDt.Size = new System.Drawing.Size(16, 13);
            this.lbl_ExpenseEditToDt.TabIndex = 70;
            this.lbl_ExpenseEditToDt.Text = "To";
            // 
            // dtp_ExpenseEditToDt
            // 
            this.dtp_ExpenseEditToDt.Enabled = false;
            this.dtp_ExpenseEditToDt.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_ExpenseEditToDt.Location = new System.Drawing.Point(242, 16);
            this.dtp_ExpenseEditToDt.Name = "dtp_ExpenseEditToDt";
            this.dtp_ExpenseEditToDt.Size = new System.Drawing.Size(95, 20);
            this.dtp_ExpenseEditToDt.TabIndex = 71;
            // 
            // btn_Search
            // 
            this.btn_Search.Location = new System.Drawing.Point(700, 213);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(80, 28);
            this.btn_Search.TabIndex = 72;
            this.btn_Search.Text = "&Search";
            this.btn_Search.UseVisualStyleBackColor = true;
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // btn_ExpToExcl
            // 
            this.btn_ExpToExcl.Location = new System.Drawing.Point(785, 213);
            this.btn_ExpToExcl.Name = "btn_ExpToExcl";
            this.btn_ExpToExcl.Size = new System.Drawing.Size(80, 28);
            this.btn_ExpToExcl.TabIndex = 73;
            this.btn_ExpToExcl.Text = "&Export";
            this.btn_ExpToExcl.UseVisualStyleBackColor = true;
            this.btn_ExpToExcl.Click += new System.EventHandler(this.btn_ExpToExcl_Click);
            // 
            // btn_Preview
            // 
            this.btn_Preview.Location = new System.Drawing.Point(870, 213);
            this.btn_Preview.Name = "btn_Preview";
            this.btn_Preview.Size = new System.Drawing.Size(80, 28);
            this.btn_Preview.TabIndex = 74;
            this.btn_Preview.Text = "&Preview";
            this.btn_Preview.UseVisualStyleBackColor = true;
            this.btn_Preview.Click += new System.EventHandler(this.btn_Preview_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(955, 213);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(80, 28);
            this.btn_Close.TabIndex = 75;
            this.btn_Close.Text = "&Close";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // dgv_Expense
            // 
            this.dgv_Expense.AllowUserToAddRows = false;
            this.dgv_Expense.AllowUserToDeleteRows = false;
            this.dgv_Expense.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Expense.Location = new System.Drawing.Point(7, 270);
            this.dgv_Expense.Name = "dgv_Expense";
            this.dgv_Expense.ReadOnly = true;
            this.dgv_Expense.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Expense.Size = new System.Drawing.Size(1070, 310);
            this.dgv_Expense.TabIndex = 76;
            this.dgv_Expense.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Expense_CellDoubleClick);
            this.dgv_Expense.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgv_Expense_ColumnWidthChanged);
            this.dgv_Expense.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv_Expense_CellFormatting);
            this.dgv_Expense.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_Expense_DataBindingComplete);
            // 
            // _extender
            // 
            this._extender.DataGridView = this.dgv_Expense;
            // 
            // dgv_ExpenseFooter
            // 
            this.dgv_ExpenseFooter.AllowUserToAddRows = false;
            this.dgv_ExpenseFooter.AllowUserToDeleteRows = false;
            this.dgv_ExpenseFooter.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_ExpenseFooter.Location = new System.Drawing.Point(7, 582);
            this.dgv_ExpenseFooter.Name = "dgv_ExpenseFooter";
            this.dgv_ExpenseFooter.ReadOnly = true;
            this.dgv_ExpenseFooter.Size = new System.Drawing.Size(1070, 44);
            this.dgv_ExpenseFooter.TabIndex = 77;
            this.dgv_ExpenseFooter.TabStop = false;
            this.dgv_ExpenseFooter.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgv_ExpenseFooter_ColumnWidthChanged);
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.rec_Shape});
            this.shapeContainer1.Size = new System.Drawing.Size(1084, 632);
            this.shapeContainer1.TabIndex = 78;
            this.shapeContainer1.TabStop = false;
            // 
            // rec_Shape
            // 
            this.rec_Shape.BackColor = System.Drawing.SystemColors.Control;
            this.rec_Shape.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
            this.rec_Shape.BorderColor = System.Drawing.SystemColors.ScrollBar;
            this.rec_Shape.Location = new System.Drawing.Point(3, 3);
            this.rec_Shape.Name = "rec_Shape";
            this.rec_Shape.Size = new System.Drawing.Size(1078, 264);
            // 
            // frm_ExpenseSearch
            // 
            this.AcceptButton = this.btn_Search;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1084, 632);
            this.Controls.Add(this.grp_JobSearch);
            this.Controls.Add(this.dgv_Expense);
            this.Controls.Add(this.dgv_ExpenseFooter);
            this.Controls.Add(this.shapeContainer1);
            this.Name = "frm_ExpenseSearch";
            this.Text = "Expense Search";
            this.Activated += new System.EventHandler(this.frm_ExpenseSearch_Activated);
            this.Load += new System.EventHandler(this.frm_ExpenseSearch_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_ExpenseSearch_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_ExpenseSearch_FormClosed);
            this.grp_JobSearch.ResumeLayout(false);
            this.grp_JobSearch.PerformLayout();
            this.pnl_RowNo.ResumeLayout(false);
            this.pnl_RowNo.PerformLayout();
            this.grp_ExpDate.ResumeLayout(false);
            this.grp_ExpDate.PerformLayout();
            this.grp_JobDate.ResumeLayout(false);
            this.grp_JobDate.PerformLayout();
            this.grp_ChequeDate.ResumeLayout(false);
            this.grp_ChequeDate.PerformLayout();
            this.grp_ExpenseAddDt.ResumeLayout(false);
            this.grp_ExpenseAddDt.PerformLayout();
            this.grp_ExpenseEdit.ResumeLayout(false);
            this.grp_ExpenseEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Expense)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_ExpenseFooter)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btn_ExpToExcl;
        private System.Windows.Forms.Button btn_Close;
        private System.Windows.Forms.Label lbl_GetTop2;
        private System.Windows.Forms.TextBox txt_TopN;
        private System.Windows.Forms.Label lbl_GetTop;
        private System.Windows.Forms.CheckBox chk_InvHld;
        private System.Windows.Forms.CheckBox chk_NotInv;
        private System.Windows.Forms.CheckBox chk_InvAct;
        private System.Windows.Forms.ComboBox cmb_Mode;
        private System.Windows.Forms.CheckBox chk_Inv;
        private System.Windows.Forms.Button btn_Search;
        private System.Windows.Forms.DateTimePicker dtp_ExpTo;
        private System.Windows.Forms.Label lbl_ExpToDate;
        private System.Windows.Forms.DateTimePicker dtp_ExpFrom;
        private System.Windows.Forms.Label lbl_Mode;
        private System.Windows.Forms.Label lbl_ExpFromDate;
        private System.Windows.Forms.ComboBox cmb_ArvFrom;
        private System.Windows.Forms.Label lbl_ArvFrom;
        private System.Windows.Forms.ComboBox cmb_Type;
        private System.Windows.Forms.Label lbl_Type;
        private System.Windows.Forms.ComboBox cmb_CargoType;
        private System.Windows.Forms.Label lbl_CargoType;
        private System.Windows.Forms.ComboBox cmb_ImpExp;
        private System.Windows.Forms.Label lbl_ImpExp;
        private System.Windows.Forms.ComboBox cmb_JobType;
        private System.Windows.Forms.Label lbl_JobType;
        private System.Windows.Forms.GroupBox grp_JobSearch;
        private System.Windows.Forms.TextBox txt_PayAcc;
        private System.Windows.Forms.TextBox txt_InvoiceTo;
        private System.Windows.Forms.TextBox txt_InvRef;
        private System.Windows.Forms.TextBox txt_Cust;
        private System.Windows.Forms.TextBox txt_JobRef;
        private System.Windows.Forms.Label lbl_Payacc;
        private System.Windows.Forms.Label lbl_InvoiceTo;
        private System.Windows.Forms.Label lbl_InvRef;
        private System.Windows.Forms.Label lbl_Cust;
        private System.Windows.Forms.Label lbl_JobRef;
        private System.Windows.Forms.CheckBox chk_InactiveExp;
        private System.Windows.Forms.CheckBox chk_ActiveExp;
        private System.Windows.Forms.GroupBox grp_ExpDate;
        private System.Windows.Forms.CheckBox chk_ExpDate;
        private System.Windows.Forms.Label lbl_NumOfRows;
        private GridViewExtensions.DataGridFilterExtender _extender;
        private System.Windows.Forms.Panel pnl_RowNo;
        private System.Windows.Forms.GroupBox grp_JobDate;
        private System.Windows.Forms.DateTimePicker dtp_JobToDate;
        private System.Windows.Forms.DateTimePicker dtp_JobFromDate;
        private System.Windows.Forms.Label lbl_JobToDate;
        private System.Windows.Forms.Label lbl_JobFromDate;
        private System.Windows.Forms.CheckBox chk_JobDate;
        private System.Windows.Forms.ComboBox cmb_Paytype;
        private System.Windows.Forms.Label lbl_PayType;
        private System.Windows.Forms.TextBox txt_Cheque;
        private System.Windows.Forms.Label lbl_Cheque;
        private System.Windows.Forms.TextBox txt_Amount;
        private System.Windows.Forms.ComboBox cmb_Expense;
        private System.Windows.Forms.GroupBox grp_ChequeDate;
        private System.Windows.Forms.DateTimePicker dtp_ChequeToDt;
        private System.Windows.Forms.DateTimePicker dtp_ChequeFromDt;
        private System.Windows.Forms.Label lbl_ChequeToDt;
        private System.Windows.Forms.Label lbl_ChequeFromDt;
        private System.Windows.Forms.CheckBox chk_ChequeDate;
        private System.Windows.Forms.GroupBox grp_ExpenseEdit;
        private System.Windows.Forms.DateTimePicker dtp_ExpenseEditToDt;
        private System.Windows.Forms.DateTimePicker dtp_ExpenseEditFromDt;
        private System.Windows.Forms.Label lbl_ExpenseEditToDt;
        private System.Windows.Forms.Label lbl_ExpenseEditFromDt;
        private System.Windows.Forms.CheckBox chk_ExpenseEditDate;
        private System.Windows.Forms.GroupBox grp_ExpenseAddDt;
        private System.Windows.Forms.DateTimePicker dtp_ExpenseAddToDt;
        private System.Windows.Forms.DateTimePicker dtp_ExpenseAddFromDt;
        private System.Windows.Forms.Label lbl_ExpenseAddToDt;
        private System.Windows.Forms.Label lbl_ExpenseAddFromDt;
        private System.Windows.Forms.CheckBox chk_ExpenseAddDate;
        private System.Windows.Forms.Label lbl_Amount;
        private System.Windows.Forms.Label lbl_Expense;
        private System.Windows.Forms.DataGridView dgv_ExpenseFooter;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rec_Shape;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        public System.Windows.Forms.DataGridView dgv_Expense;
        private System.Windows.Forms.Button btn_Preview;
    }
}
