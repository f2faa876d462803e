namespace TELSATOR
{
    partial class frm_Invoice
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Invoice));
            this.txt_InvId = new System.Windows.Forms.TextBox();
            this.dgv_JobDetails = new System.Windows.Forms.DataGridView();
            this.lbl_JobDate = new System.Windows.Forms.Label();
            this.lbl_Message = new System.Windows.Forms.Label();
            this.err_Invoice = new System.Windows.Forms.ErrorProvider(this.components);
            this.lbl_InvNo = new System.Windows.Forms.Label();
            this.lbl_InvNoValue = new System.Windows.Forms.Label();
            this.lbl_InvDate = new System.Windows.Forms.Label();
            this.dtp_InvDate = new System.Windows.Forms.DateTimePicker();
            this.lbl_Cust = new System.Windows.Forms.Label();
            this.cmb_InvTo = new System.Windows.Forms.ComboBox();
            this.lbl_InvTo = new System.Windows.Forms.Label();
            this.txt_Cust = new System.Windows.Forms.TextBox();
            this.btn_SearchJobs = new System.Windows.Forms.Button();
            this.txt_TypeNo = new System.Windows.Forms.TextBox();
            this.btn_RefreshInvoiceTo = new System.Windows.Forms.Button();
            this.lbl_Transport = new System.Windows.Forms.Label();
            this.txt_Transport = new System.Windows.Forms.TextBox();
            this.lbl_Vol = new System.Windows.Forms.Label();
            this.btn_RefreshExpense = new System.Windows.Forms.Button();
            this.chk_InvOnHold = new System.Windows.Forms.CheckBox();
            this.lbl_LastSaved = new System.Windows.Forms.Label();
            this.txt_JobNo = new System.Windows.Forms.TextBox();
            this.lbl_JobNo = new System.Windows.Forms.Label();
            this.dtp_ArvDate = new System.Windows.Forms.DateTimePicker();
            this.lbl_ArvDate = new System.Windows.Forms.Label();
            this.dtp_DelDate = new System.Windows.Forms.DateTimePicker();
            this.lbl_DelDate = new System.Windows.Forms.Label();
            this.btn_RefreshCarrier = new System.Windows.Forms.Button();
            this.lbl_Carrier = new System.Windows.Forms.Label();
            this.cmb_Carrier = new System.Windows.Forms.ComboBox();
            this.cmb_Type = new System.Windows.Forms.ComboBox();
            this.lbl_TypeNo = new System.Windows.Forms.Label();
            this.MySeperator = new System.Windows.Forms.Label();
            this.rtxt_ShippingDetail = new System.Windows.Forms.RichTextBox();
            this.rtxt_JobRemark = new System.Windows.Forms.RichTextBox();
            this.lbl_From_To = new System.Windows.Forms.Label();
            this.lbl_NoOfPkgs = new System.Windows.Forms.Label();
            this.lbl_ImpExpWt = new System.Windows.Forms.Label();
            this.dgv_Invoice = new System.Windows.Forms.DataGridView();
            this.JobIncomeTypeId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Account = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Narration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Expense = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Markup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount_Exc_Vat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VATPercent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VATAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount_Inc_Vat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grp_Invoice = new System.Windows.Forms.GroupBox();
            this.txt_TotalVAT = new System.Windows.Forms.TextBox();
            this.txt_Balance = new System.Windows.Forms.TextBox();
            this.lblTotalVat = new System.Windows.Forms.Label();
            this.lbl_Balance = new System.Windows.Forms.Label();
            this.txt_Returned = new System.Windows.Forms.TextBox();
            this.txt_Loss = new System.Windows.Forms.TextBox();
            this.lbl_Returned = new System.Windows.Forms.Label();
            this.lbl_Loss = new System.Windows.Forms.Label();
            this.txt_Dis = new System.Windows.Forms.TextBox();
            this.lbl_Dis = new System.Windows.Forms.Label();
            this.txt_AdjAmt = new System.Windows.Forms.TextBox();
            this.lbl_AdjAmt = new System.Windows.Forms.Label();
            this.txt_AdvTrsf = new System.Windows.Forms.TextBox();
            this.lbl_AdvTrsf = new System.Windows.Forms.Label();
            this.txt_AdvChq = new System.Windows.Forms.TextBox();
            this.lbl_AdvChq = new System.Windows.Forms.Label();
            this.txt_AdvCash = new System.Windows.Forms.TextBox();
            this.lbl_AdvCash = new System.Windows.Forms.Label();
            this.txt_InvAmt = new System.Windows.Forms.TextBox();
            this.lbl_InvAmt = new System.Windows.Forms.Label();
            this.lbl_ShipDetail = new System.Windows.Forms.Label();
            this.lbl_Remark = new System.Windows.Forms.Label();
            this.rtxt_JobPKG = new System.Windows.Forms.RichTextBox();
            this.rtxt_From = new System.Windows.Forms.RichTextBox();
            this.rtxt_To = new System.Windows.Forms.RichTextBox();
            this.rtxt_ImpExp = new System.Windows.Forms.RichTextBox();
            this.rtxt_Vol = new System.Windows.Forms.RichTextBox();
            this.rtxt_Wt = new System.Windows.Forms.RichTextBox();
            this.rec_Shape = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.dgv_InvoiceFooter = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_ClrArrDate = new System.Windows.Forms.Button();
            this.btn_ClrDelDate = new System.Windows.Forms.Button();
            this.chk_Temporary = new System.Windows.Forms.CheckBox();
            this.cmb_Shipment = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_Carrier_Add = new System.Windows.Forms.Button();
            this.btn_Country_Add = new System.Windows.Forms.Button();
            this.btn_Area_Add = new System.Windows.Forms.Button();
            this.btn_StorageLoc_Add = new System.Windows.Forms.Button();
            this.btn_InvoiceHistoryAuditTrail = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cmb_JobLocation = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_JobDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.err_Invoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Invoice)).BeginInit();
            this.grp_Invoice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_InvoiceFooter)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_InvId
            // 
            this.txt_InvId.Location = new System.Drawing.Point(617, 22);
            this.txt_InvId.Name = "txt_InvId";
            this.txt_InvId.Size = new System.Drawing.Size(85, 20);
            this.txt_InvId.TabIndex = 139;
            this.txt_InvId.Visible = false;
            // 
            // dgv_JobDetails
            // 
            this.dgv_JobDetails.AllowUserToAddRows = false;
            this.dgv_JobDetails.AllowUserToDeleteRows = false;
            this.dgv_JobDetails.AllowUserToOrderColumns = true;
            this.dgv_JobDetails.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgv_JobDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_JobDetails.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_JobDetails.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgv_JobDetails.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_JobDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_JobDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_JobDetails.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_JobDetails.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv_JobDetails.Location = new System.Drawing.Point(437, 112);
            this.dgv_JobDetails.Name = "dgv_JobDetails";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_JobDetails.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_JobDetails.RowHeadersWidth = 24;
            this.dgv_JobDetails.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle5.NullValue = "0";
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_JobDetails.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgv_JobDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgv_JobDetails.Size = new System.Drawing.Size(267, 110);
            this.dgv_JobDetails.TabIndex = 23;
            this.dgv_JobDetails.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_JobDetails_DataBindingComplete);
            // 
            // lbl_JobDate
            // 
            this.lbl_JobDate.AutoSize = true;
            this.lbl_JobDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_JobDate.Location = new System.Drawing.Point(252, 13);
            this.lbl_JobDate.Name = "lbl_JobDate";
            this.lbl_JobDate.Size = new System.Drawing.Size(0, 12);
            this.lbl_JobDate.TabIndex = 138;
            this.lbl_JobDate.Visible = false;
            // 
            // lbl_Message
            // 
            this.lbl_Message.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Message.Location = new System.Drawing.Point(728, 196);
            this.lbl_Message.Name = "lbl_Message";
            this.lbl_Message.Size = new System.Drawing.Size(180, 15);
            this.lbl_Message.TabIndex = 134;
            this.lbl_Message.Text = "fields in BLACK BOLD are mandatory";
            // 
            // err_Invoice
            // 
            this.err_Invoice.ContainerControl = this;
            // 
            // lbl_InvNo
            // 
            this.lbl_InvNo.AutoSize = true;
            this.lbl_InvNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_InvNo.ForeColor = System.Drawing.Color.Blue;
            this.lbl_InvNo.Location = new System.Drawing.Point(6, 6);
            this.lbl_InvNo.Name = "lbl_InvNo";
            this.lbl_InvNo.Size = new System.Drawing.Size(103, 20);
            this.lbl_InvNo.TabIndex = 104;
            this.lbl_InvNo.Text = "Invoice No.:";
            // 
            // lbl_InvNoValue
            // 
            this.lbl_InvNoValue.AutoSize = true;
            this.lbl_InvNoValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_InvNoValue.ForeColor = System.Drawing.Color.Blue;
            this.lbl_InvNoValue.Location = new System.Drawing.Point(115, 4);
            this.lbl_InvNoValue.Name = "lbl_InvNoValue";
            this.lbl_InvNoValue.Size = new System.Drawing.Size(109, 20);
            this.lbl_InvNoValue.TabIndex = 106;
            this.lbl_InvNoValue.Text = "00INV00000";
            // 
            // lbl_InvDate
            // 
            this.lbl_InvDate.AutoSize = true;
            this.lbl_InvDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_InvDate.Location = new System.Drawing.Point(5, 36);
            this.lbl_InvDate.Name = "lbl_InvDate";
            this.lbl_InvDate.Size = new System.Drawing.Size(58, 13);
            this.lbl_InvDate.TabIndex = 110;
            this.lbl_InvDate.Text = "Inv date:";
            // 
            // dtp_InvDate
            // 
            this.dtp_InvDate.CustomFormat = "dd/MM/yyyy";
            this.dtp_InvDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_InvDate.Location = new System.Drawing.Point(76, 34);
            this.dtp_InvDate.Name = "dtp_InvDate";
            this.dtp_InvDate.Size = new System.Drawing.Size(105, 20);
            this.dtp_InvDate.TabIndex = 0;
            this.dtp_InvDate.Value = new System.DateTime(2015, 2, 24, 0, 0, 0, 0);
            this.dtp_InvDate.CloseUp += new System.EventHandler(this.dtp_InvDate_CloseUp);
            this.dtp_InvDate.ValueChanged += new System.EventHandler(this.dtp_InvDate_ValueChanged);
            this.dtp_InvDate.DropDown += new System.EventHandler(this.dtp_InvDate_DropDown);
            this.dtp_InvDate.Enter += new System.EventHandler(this.dtp_InvDate_Enter);
            this.dtp_InvDate.Leave += new System.EventHandler(this.dtp_InvDate_Leave);
            // 
            // lbl_Cust
            // 
            this.lbl_Cust.AutoSize = true;
            this.lbl_Cust.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Cust.Location = new System.Drawing.Point(6, 60);
            this.lbl_Cust.Name = "lbl_Cust";
            this.lbl_Cust.Size = new System.Drawing.Size(54, 13);
            this.lbl_Cust.TabIndex = 112;
            this.lbl_Cust.Text = "Customer:";
            // 
            // cmb_InvTo
            // 
            this.cmb_InvTo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmb_InvTo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_InvTo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmb_InvTo.FormattingEnabled = true;
            this.cmb_InvTo.IntegralHeight = false;
            this.cmb_InvTo.Location = new System.Drawing.Point(77, 80);
            this.cmb_InvTo.MaxDropDownItems = 5;
            this.cmb_InvTo.Name = "cmb_InvTo";
            this.cmb_InvTo.Size = new System.Drawing.Size(260, 21);
            this.cmb_InvTo.TabIndex = 3;
            this.cmb_InvTo.Leave += new System.EventHandler(this.cmb_InvTo_Leave);
            // 
            // lbl_InvTo
            // 
            this.lbl_InvTo.AutoSize = true;
            this.lbl_InvTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_InvTo.Location = new System.Drawing.Point(4, 85);
            this.lbl_InvTo.Name = "lbl_InvTo";
            this.lbl_InvTo.Size = new System.Drawing.Size(68, 13);
            this.lbl_InvTo.TabIndex = 113;
            this.lbl_InvTo.Text = "Invoice to:";
            // 
            // txt_Cust
            // 
            this.txt_Cust.Enabled = false;
            this.txt_Cust.Location = new System.Drawing.Point(76, 57);
            this.txt_Cust.Name = "txt_Cust";
            this.txt_Cust.Size = new System.Drawing.Size(262, 20);
            this.txt_Cust.TabIndex = 2;
            // 
            // btn_SearchJobs
            // 
            this.btn_SearchJobs.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_SearchJobs.Image = ((System.Drawing.Image)(resources.GetObject("btn_SearchJobs.Image")));
            this.btn_SearchJobs.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_SearchJobs.Location = new System.Drawing.Point(345, 29);
            this.btn_SearchJobs.Name = "btn_SearchJobs";
            this.btn_SearchJobs.Size = new System.Drawing.Size(75, 26);
            this.btn_SearchJobs.TabIndex = 140;
            this.btn_SearchJobs.Text = "Get Jobs";
            this.btn_SearchJobs.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_SearchJobs.UseVisualStyleBackColor = false;
            this.btn_SearchJobs.Click += new System.EventHandler(this.btn_SearchJobs_Click);
            // 
            // txt_TypeNo
            // 
            this.txt_TypeNo.Location = new System.Drawing.Point(247, 182);
            this.txt_TypeNo.Name = "txt_TypeNo";
            this.txt_TypeNo.Size = new System.Drawing.Size(140, 20);
            this.txt_TypeNo.TabIndex = 9;
            this.txt_TypeNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_TypeNo_KeyPress);
            this.txt_TypeNo.Leave += new System.EventHandler(this.txt_TypeNo_Leave);
            // 
            // btn_RefreshInvoiceTo
            // 
            this.btn_RefreshInvoiceTo.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_RefreshInvoiceTo.Image = ((System.Drawing.Image)(resources.GetObject("btn_RefreshInvoiceTo.Image")));
            this.btn_RefreshInvoiceTo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_RefreshInvoiceTo.Location = new System.Drawing.Point(345, 80);
            this.btn_RefreshInvoiceTo.Name = "btn_RefreshInvoiceTo";
            this.btn_RefreshInvoiceTo.Size = new System.Drawing.Size(75, 26);
            this.btn_RefreshInvoiceTo.TabIndex = 141;
            this.btn_RefreshInvoiceTo.Text = "Refresh";
            this.btn_RefreshInvoiceTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_RefreshInvoiceTo.UseVisualStyleBackColor = false;
            this.btn_RefreshInvoiceTo.Click += new System.EventHandler(this.btn_RefreshInvoiceTo_Click);
            // 
            // lbl_Transport
            // 
            this.lbl_Transport.AutoSize = true;
            this.lbl_Transport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Transport.Location = new System.Drawing.Point(4, 213);
            this.lbl_Transport.Name = "lbl_Transport";
            this.lbl_Transport.Size = new System.Drawing.Size(55, 13);
            this.lbl_Transport.TabIndex = 120;
            this.lbl_Transport.Text = "Transport:";
            // 
            // txt_Transport
            // 
            this.txt_Transport.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Transport.Location = new System.Drawing.Point(77, 207);
            this.txt_Transport.Name = "txt_Transport";
            this.txt_Transport.Size = new System.Drawing.Size(152, 20);
            this.txt_Transport.TabIndex = 10;
            // 
            // lbl_Vol
            // 
            this.lbl_Vol.Location = new System.Drawing.Point(726, 92);
            this.lbl_Vol.Name = "lbl_Vol";
            this.lbl_Vol.Size = new System.Drawing.Size(59, 17);
            this.lbl_Vol.TabIndex = 123;
            this.lbl_Vol.Text = "Vol. (cbm)";
            // 
            // btn_RefreshExpense
            // 
            this.btn_RefreshExpense.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_RefreshExpense.Image = ((System.Drawing.Image)(resources.GetObject("btn_RefreshExpense.Image")));
            this.btn_RefreshExpense.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_RefreshExpense.Location = new System.Drawing.Point(952, 202);
            this.btn_RefreshExpense.Name = "btn_RefreshExpense";
            this.btn_RefreshExpense.Size = new System.Drawing.Size(95, 26);
            this.btn_RefreshExpense.TabIndex = 32;
            this.btn_RefreshExpense.Text = "Get Expense";
            this.btn_RefreshExpense.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_RefreshExpense.UseVisualStyleBackColor = false;
            this.btn_RefreshExpense.Click += new System.EventHandler(this.btn_RefreshExpense_Click);
            // 
            // chk_InvOnHold
            // 
            this.chk_InvOnHold.AutoSize = true;
            this.chk_InvOnHold.ForeColor = System.Drawing.Color.Red;
            this.chk_InvOnHold.Location = new System.Drawing.Point(246, 211);
            this.chk_InvOnHold.Name = "chk_InvOnHold";
            this.chk_InvOnHold.Size = new System.Drawing.Size(65, 17);
            this.chk_InvOnHold.TabIndex = 11;
            this.chk_InvOnHold.Text = "On Hold";
            this.chk_InvOnHold.UseVisualStyleBackColor = true;
            // 
            // lbl_LastSaved
            // 
            this.lbl_LastSaved.AutoSize = true;
            this.lbl_LastSaved.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_LastSaved.ForeColor = System.Drawing.Color.Red;
            this.lbl_LastSaved.Location = new System.Drawing.Point(439, 10);
            this.lbl_LastSaved.Name = "lbl_LastSaved";
            this.lbl_LastSaved.Size = new System.Drawing.Size(0, 20);
            this.lbl_LastSaved.TabIndex = 140;
            // 
            // txt_JobNo
            // 
            this.txt_JobNo.Enabled = false;
            this.txt_JobNo.Location = new System.Drawing.Point(246, 32);
            this.txt_JobNo.Name = "txt_JobNo";
            this.txt_JobNo.Size = new System.Drawing.Size(92, 20);
            this.txt_JobNo.TabIndex = 1;
            // 
            // lbl_JobNo
            // 
            this.lbl_JobNo.AutoSize = true;
            this.lbl_JobNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_JobNo.Location = new System.Drawing.Point(187, 38);
            this.lbl_JobNo.Name = "lbl_JobNo";
            this.lbl_JobNo.Size = new System.Drawing.Size(53, 13);
            this.lbl_JobNo.TabIndex = 142;
            this.lbl_JobNo.Text = "Job no.:";
            // 
            // dtp_ArvDate
            // 
            this.dtp_ArvDate.CustomFormat = " ";
            this.dtp_ArvDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_ArvDate.Location = new System.Drawing.Point(77, 106);
            this.dtp_ArvDate.Name = "dtp_ArvDate";
            this.dtp_ArvDate.Size = new System.Drawing.Size(94, 20);
            this.dtp_ArvDate.TabIndex = 4;
            this.dtp_ArvDate.Value = new System.DateTime(2015, 2, 24, 0, 0, 0, 0);
            this.dtp_ArvDate.CloseUp += new System.EventHandler(this.dtp_ArvDate_CloseUp);
            this.dtp_ArvDate.ValueChanged += new System.EventHandler(this.dtp_ArvDate_ValueChanged);
            this.dtp_ArvDate.DropDown += new System.EventHandler(this.dtp_ArvDate_DropDown);
            this.dtp_ArvDate.Enter += new System.EventHandler(this.dtp_ArvDate_Enter);
            // 
            // lbl_ArvDate
            // 
            this.lbl_ArvDate.Location = new System.Drawing.Point(4, 110);
            this.lbl_ArvDate.Name = "lbl_ArvDate";
            this.lbl_ArvDate.Size = new System.Drawing.Size(66, 19);
            this.lbl_ArvDate.TabIndex = 143;
            this.lbl_ArvDate.Text = "Arrival date:";
            // 
            // dtp_DelDate
            // 
            this.dtp_DelDate.CustomFormat = " ";
            this.dtp_DelDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_DelDate.Location = new System.Drawing.Point(77, 132);
            this.dtp_DelDate.Name = "dtp_DelDate";
            this.dtp_DelDate.Size = new System.Drawing.Size(93, 20);
            this.dtp_DelDate.TabIndex = 5;
            this.dtp_DelDate.Value = new System.DateTime(2015, 2, 24, 0, 0, 0, 0);
            this.dtp_DelDate.CloseUp += new System.EventHandler(this.dtp_DelDate_CloseUp);
            this.dtp_DelDate.ValueChanged += new System.EventHandler(this.dtp_DelDate_ValueChanged);
            this.dtp_DelDate.DropDown += new System.EventHandler(this.dtp_DelDate_DropDown);
            this.dtp_DelDate.Enter += new System.EventHandler(this.dtp_DelDate_Enter);
            // 
            // lbl_DelDate
            // 
            this.lbl_DelDate.Location = new System.Drawing.Point(4, 136);
            this.lbl_DelDate.Name = "lbl_DelDate";
            this.lbl_DelDate.Size = new System.Drawing.Size(72, 19);
            this.lbl_DelDate.TabIndex = 145;
            this.lbl_DelDate.Text = "Delivery date:";
            // 
            // btn_RefreshCarrier
            // 
            this.btn_RefreshCarrier.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_RefreshCarrier.Image = ((System.Drawing.Image)(resources.GetObject("btn_RefreshCarrier.Image")));
            this.btn_RefreshCarrier.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_RefreshCarrier.Location = new System.Drawing.Point(345, 155);
            this.btn_RefreshCarrier.Name = "btn_RefreshCarrier";
            this.btn_RefreshCarrier.Size = new System.Drawing.Size(75, 26);
            this.btn_RefreshCarrier.TabIndex = 142;
            this.btn_RefreshCarrier.Text = "Refresh";
            this.btn_RefreshCarrier.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_RefreshCarrier.UseVisualStyleBackColor = false;
            this.btn_RefreshCarrier.Click += new System.EventHandler(this.btn_RefreshCarrier_Click);
            // 
            // lbl_Carrier
            // 
            this.lbl_Carrier.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Carrier.Location = new System.Drawing.Point(4, 160);
            this.lbl_Carrier.Name = "lbl_Carrier";
            this.lbl_Carrier.Size = new System.Drawing.Size(59, 17);
            this.lbl_Carrier.TabIndex = 148;
            this.lbl_Carrier.Text = "Carrier:";
            // 
            // cmb_Carrier
            // 
            this.cmb_Carrier.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmb_Carrier.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_Carrier.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmb_Carrier.FormattingEnabled = true;
            this.cmb_Carrier.IntegralHeight = false;
            this.cmb_Carrier.Location = new System.Drawing.Point(77, 157);
            this.cmb_Carrier.MaxDropDownItems = 5;
            this.cmb_Carrier.Name = "cmb_Carrier";
            this.cmb_Carrier.Size = new System.Drawing.Size(258, 21);
            this.cmb_Carrier.TabIndex = 7;
            this.cmb_Carrier.Leave += new System.EventHandler(this.cmb_Carrier_Leave);
            // 
            // cmb_Type
            // 
            this.cmb_Type.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmb_Type.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_Type.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmb_Type.FormattingEnabled = true;
            this.cmb_Type.IntegralHeight = false;
            this.cmb_Type.Location = new System.Drawing.Point(77, 183);
            this.cmb_Type.MaxDropDownItems = 5;
            this.cmb_Type.Name = "cmb_Type";
            this.cmb_Type.Size = new System.Drawing.Size(152, 21);
            this.cmb_Type.TabIndex = 8;
            this.cmb_Type.Leave += new System.EventHandler(this.cmb_Type_Leave);
            // 
            // lbl_TypeNo
            // 
            this.lbl_TypeNo.AutoSize = true;
            this.lbl_TypeNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_TypeNo.Location = new System.Drawing.Point(3, 189);
            this.lbl_TypeNo.Name = "lbl_TypeNo";
            this.lbl_TypeNo.Size = new System.Drawing.Size(65, 13);
            this.lbl_TypeNo.TabIndex = 151;
            this.lbl_TypeNo.Text = "Type/No.:";
            // 
            // MySeperator
            // 
            this.MySeperator.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MySeperator.Location = new System.Drawing.Point(711, 7);
            this.MySeperator.Name = "MySeperator";
            this.MySeperator.Size = new System.Drawing.Size(2, 220);
            this.MySeperator.TabIndex = 152;
            // 
            // rtxt_ShippingDetail
            // 
            this.rtxt_ShippingDetail.BackColor = System.Drawing.Color.LightGray;
            this.rtxt_ShippingDetail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtxt_ShippingDetail.Location = new System.Drawing.Point(808, 109);
            this.rtxt_ShippingDetail.Name = "rtxt_ShippingDetail";
            this.rtxt_ShippingDetail.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
            this.rtxt_ShippingDetail.Size = new System.Drawing.Size(200, 40);
            this.rtxt_ShippingDetail.TabIndex = 30;
            this.rtxt_ShippingDetail.Text = "";
            // 
            // rtxt_JobRemark
            // 
            this.rtxt_JobRemark.BackColor = System.Drawing.Color.LightGray;
            this.rtxt_JobRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtxt_JobRemark.Location = new System.Drawing.Point(808, 149);
            this.rtxt_JobRemark.Name = "rtxt_JobRemark";
            this.rtxt_JobRemark.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
            this.rtxt_JobRemark.Size = new System.Drawing.Size(200, 40);
            this.rtxt_JobRemark.TabIndex = 31;
            this.rtxt_JobRemark.Text = "";
            // 
            // lbl_From_To
            // 
            this.lbl_From_To.Location = new System.Drawing.Point(726, 35);
            this.lbl_From_To.Name = "lbl_From_To";
            this.lbl_From_To.Size = new System.Drawing.Size(59, 17);
            this.lbl_From_To.TabIndex = 156;
            this.lbl_From_To.Text = "From/To";
            // 
            // lbl_NoOfPkgs
            // 
            this.lbl_NoOfPkgs.Location = new System.Drawing.Point(726, 54);
            this.lbl_NoOfPkgs.Name = "lbl_NoOfPkgs";
            this.lbl_NoOfPkgs.Size = new System.Drawing.Size(72, 18);
            this.lbl_NoOfPkgs.TabIndex = 157;
            this.lbl_NoOfPkgs.Text = "No. of pkgs.";
            // 
            // lbl_ImpExpWt
            // 
            this.lbl_ImpExpWt.Location = new System.Drawing.Point(726, 73);
            this.lbl_ImpExpWt.Name = "lbl_ImpExpWt";
            this.lbl_ImpExpWt.Size = new System.Drawing.Size(76, 18);
            this.lbl_ImpExpWt.TabIndex = 158;
            this.lbl_ImpExpWt.Text = "Imp/Exp - Wt.";
            // 
            // dgv_Invoice
            // 
            this.dgv_Invoice.AllowUserToAddRows = false;
            this.dgv_Invoice.AllowUserToDeleteRows = false;
            this.dgv_Invoice.AllowUserToResizeColumns = false;
            this.dgv_Invoice.AllowUserToResizeRows = false;
            this.dgv_Invoice.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgv_Invoice.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv_Invoice.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.JobIncomeTypeId,
            this.Account,
            this.Narration,
            this.Expense,
            this.Markup,
            this.Amount_Exc_Vat,
            this.VATPercent,
            this.VATAmount,
            this.Amount_Inc_Vat});
            this.dgv_Invoice.Location = new System.Drawing.Point(5, 234);
            this.dgv_Invoice.Name = "dgv_Invoice";
            this.dgv_Invoice.RowHeadersWidth = 24;
            this.dgv_Invoice.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv_Invoice.RowTemplate.Height = 17;
            this.dgv_Invoice.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgv_Invoice.Size = new System.Drawing.Size(1114, 290);
            this.dgv_Invoice.TabIndex = 13;
            this.dgv_Invoice.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Invoice_CellEndEdit);
            this.dgv_Invoice.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv_Invoice_CellFormatting);
            this.dgv_Invoice.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_Invoice_DataBindingComplete);
            this.dgv_Invoice.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_Invoice_DataError);
            this.dgv_Invoice.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_Invoice_EditingControlShowing);
            // 
            // JobIncomeTypeId
            // 
            this.JobIncomeTypeId.Frozen = true;
            this.JobIncomeTypeId.HeaderText = "JobIncomeTypeId";
            this.JobIncomeTypeId.Name = "JobIncomeTypeId";
            this.JobIncomeTypeId.ReadOnly = true;
            this.JobIncomeTypeId.Visible = false;
            this.JobIncomeTypeId.Width = 10;
            // 
            // Account
            // 
            this.Account.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Account.HeaderText = "Account";
            this.Account.Name = "Account";
            this.Account.ReadOnly = true;
            this.Account.Width = 350;
            // 
            // Narration
            // 
            this.Narration.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Narration.HeaderText = "Narration";
            this.Narration.Name = "Narration";
            this.Narration.Width = 200;
            // 
            // Expense
            // 
            this.Expense.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Expense.DefaultCellStyle = dataGridViewCellStyle6;
            this.Expense.HeaderText = "Expense";
            this.Expense.Name = "Expense";
            this.Expense.ReadOnly = true;
            this.Expense.Width = 80;
            // 
            // Markup
            // 
            this.Markup.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.NullValue = null;
            this.Markup.DefaultCellStyle = dataGridViewCellStyle7;
            this.Markup.HeaderText = "Markup";
            this.Markup.Name = "Markup";
            this.Markup.Width = 80;
            // 
            // Amount_Exc_Vat
            // 
            this.Amount_Exc_Vat.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Amount_Exc_Vat.DefaultCellStyle = dataGridViewCellStyle8;
            this.Amount_Exc_Vat.HeaderText = "Amount Exc VAT";
            this.Amount_Exc_Vat.Name = "Amount_Exc_Vat";
            this.Amount_Exc_Vat.ReadOnly = true;
            // 
            // VATPercent
            // 
            this.VATPercent.HeaderText = "VAT Percent";
            this.VATPercent.Name = "VATPercent";
            this.VATPercent.Width = 80;
            // 
            // VATAmount
            // 
            this.VATAmount.HeaderText = "VAT Amount";
            this.VATAmount.Name = "VATAmount";
            this.VATAmount.Width = 80;
            // 
            // Amount_Inc_Vat
            // 
            this.Amount_Inc_Vat.HeaderText = "Amount Inc VAT";
            this.Amount_Inc_Vat.Name = "Amount_Inc_Vat";
            // 
            // grp_Invoice
            // 
            this.grp_Invoice.Controls.Add(this.txt_TotalVAT);
            this.grp_Invoice.Controls.Add(this.txt_Balance);
            this.grp_Invoice.Controls.Add(this.lblTotalVat);
            this.grp_Invoice.Controls.Add(this.lbl_Balance);
            this.grp_Invoice.Controls.Add(this.txt_Returned);
            this.grp_Invoice.Controls.Add(this.txt_Loss);
            this.grp_Invoice.Controls.Add(this.lbl_Returned);
            this.grp_Invoice.Controls.Add(this.lbl_Loss);
            this.grp_Invoice.Controls.Add(this.txt_Dis);
            this.grp_Invoice.Controls.Add(this.lbl_Dis);
            this.grp_Invoice.Controls.Add(this.txt_AdjAmt);
            this.grp_Invoice.Controls.Add(this.lbl_AdjAmt);
            this.grp_Invoice.Controls.Add(this.txt_AdvTrsf);
            this.grp_Invoice.Controls.Add(this.lbl_AdvTrsf);
            this.grp_Invoice.Controls.Add(this.txt_AdvChq);
            this.grp_Invoice.Controls.Add(this.lbl_AdvChq);
            this.grp_Invoice.Controls.Add(this.txt_AdvCash);
            this.grp_Invoice.Controls.Add(this.lbl_AdvCash);
            this.grp_Invoice.Controls.Add(this.txt_InvAmt);
            this.grp_Invoice.Controls.Add(this.lbl_InvAmt);
            this.grp_Invoice.Location = new System.Drawing.Point(4, 549);
            this.grp_Invoice.Name = "grp_Invoice";
            this.grp_Invoice.Size = new System.Drawing.Size(1116, 39);
            this.grp_Invoice.TabIndex = 160;
            this.grp_Invoice.TabStop = false;
            // 
            // txt_TotalVAT
            // 
            this.txt_TotalVAT.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.txt_TotalVAT.Location = new System.Drawing.Point(180, 15);
            this.txt_TotalVAT.Name = "txt_TotalVAT";
            this.txt_TotalVAT.ReadOnly = true;
            this.txt_TotalVAT.Size = new System.Drawing.Size(52, 20);
            this.txt_TotalVAT.TabIndex = 166;
            // 
            // txt_Balance
            // 
            this.txt_Balance.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.txt_Balance.Location = new System.Drawing.Point(1054, 12);
            this.txt_Balance.Name = "txt_Balance";
            this.txt_Balance.ReadOnly = true;
            this.txt_Balance.Size = new System.Drawing.Size(58, 20);
            this.txt_Balance.TabIndex = 164;
            this.txt_Balance.Enter += new System.EventHandler(this.txt_Balance_Enter);
            this.txt_Balance.Leave += new System.EventHandler(this.txt_Balance_Leave);
            // 
            // lblTotalVat
            // 
            this.lblTotalVat.Location = new System.Drawing.Point(129, 17);
            this.lblTotalVat.Name = "lblTotalVat";
            this.lblTotalVat.Size = new System.Drawing.Size(53, 18);
            this.lblTotalVat.TabIndex = 165;
            this.lblTotalVat.Text = "TotalVAT";
            // 
            // lbl_Balance
            // 
            this.lbl_Balance.Location = new System.Drawing.Point(1008, 16);
            this.lbl_Balance.Name = "lbl_Balance";
            this.lbl_Balance.Size = new System.Drawing.Size(46, 19);
            this.lbl_Balance.TabIndex = 163;
            this.lbl_Balance.Text = "Balance:";
            // 
            // txt_Returned
            // 
            this.txt_Returned.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.txt_Returned.Location = new System.Drawing.Point(945, 14);
            this.txt_Returned.Name = "txt_Returned";
            this.txt_Returned.ReadOnly = true;
            this.txt_Returned.Size = new System.Drawing.Size(58, 20);
            this.txt_Returned.TabIndex = 162;
            this.txt_Returned.Enter += new System.EventHandler(this.txt_Returned_Enter);
            this.txt_Returned.Leave += new System.EventHandler(this.txt_Returned_Leave);
            // 
            // txt_Loss
            // 
            this.txt_Loss.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.txt_Loss.Location = new System.Drawing.Point(825, 15);
            this.txt_Loss.Name = "txt_Loss";
            this.txt_Loss.ReadOnly = true;
            this.txt_Loss.Size = new System.Drawing.Size(58, 20);
            this.txt_Loss.TabIndex = 152;
            this.txt_Loss.Enter += new System.EventHandler(this.txt_Loss_Enter);
            this.txt_Loss.Leave += new System.EventHandler(this.txt_Loss_Leave);
            // 
            // lbl_Returned
            // 
            this.lbl_Returned.Location = new System.Drawing.Point(888, 18);
            this.lbl_Returned.Name = "lbl_Returned";
            this.lbl_Returned.Size = new System.Drawing.Size(51, 16);
            this.lbl_Returned.TabIndex = 161;
            this.lbl_Returned.Text = "Returned";
            // 
            // lbl_Loss
            // 
            this.lbl_Loss.Location = new System.Drawing.Point(792, 18);
            this.lbl_Loss.Name = "lbl_Loss";
            this.lbl_Loss.Size = new System.Drawing.Size(29, 18);
            this.lbl_Loss.TabIndex = 151;
            this.lbl_Loss.Text = "Loss";
            // 
            // txt_Dis
            // 
            this.txt_Dis.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.txt_Dis.Location = new System.Drawing.Point(728, 15);
            this.txt_Dis.Name = "txt_Dis";
            this.txt_Dis.ReadOnly = true;
            this.txt_Dis.Size = new System.Drawing.Size(58, 20);
            this.txt_Dis.TabIndex = 150;
            this.txt_Dis.Enter += new System.EventHandler(this.txt_Dis_Enter);
            this.txt_Dis.Leave += new System.EventHandler(this.txt_Dis_Leave);
            // 
            // lbl_Dis
            // 
            this.lbl_Dis.Location = new System.Drawing.Point(700, 18);
            this.lbl_Dis.Name = "lbl_Dis";
            this.lbl_Dis.Size = new System.Drawing.Size(25, 17);
            this.lbl_Dis.TabIndex = 149;
            this.lbl_Dis.Text = "Dis.";
            // 
            // txt_AdjAmt
            // 
            this.txt_AdjAmt.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.txt_AdjAmt.Location = new System.Drawing.Point(636, 15);
            this.txt_AdjAmt.Name = "txt_AdjAmt";
            this.txt_AdjAmt.ReadOnly = true;
            this.txt_AdjAmt.Size = new System.Drawing.Size(58, 20);
            this.txt_AdjAmt.TabIndex = 148;
            this.txt_AdjAmt.Enter += new System.EventHandler(this.txt_AdjAmt_Enter);
            this.txt_AdjAmt.Leave += new System.EventHandler(this.txt_AdjAmt_Leave);
            // 
            // lbl_AdjAmt
            // 
            this.lbl_AdjAmt.Location = new System.Drawing.Point(585, 18);
            this.lbl_AdjAmt.Name = "lbl_AdjAmt";
            this.lbl_AdjAmt.Size = new System.Drawing.Size(49, 17);
            this.lbl_AdjAmt.TabIndex = 147;
            this.lbl_AdjAmt.Text = "Adj. Amt.";
            // 
            // txt_AdvTrsf
            // 
            this.txt_AdvTrsf.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.txt_AdvTrsf.Location = new System.Drawing.Point(522, 15);
            this.txt_AdvTrsf.Name = "txt_AdvTrsf";
            this.txt_AdvTrsf.ReadOnly = true;
            this.txt_AdvTrsf.Size = new System.Drawing.Size(58, 20);
            this.txt_AdvTrsf.TabIndex = 146;
            this.txt_AdvTrsf.Enter += new System.EventHandler(this.txt_AdvTrsf_Enter);
            this.txt_AdvTrsf.Leave += new System.EventHandler(this.txt_AdvTrsf_Leave);
            // 
            // lbl_AdvTrsf
            // 
            this.lbl_AdvTrsf.Location = new System.Drawing.Point(469, 18);
            this.lbl_AdvTrsf.Name = "lbl_AdvTrsf";
            this.lbl_AdvTrsf.Size = new System.Drawing.Size(50, 18);
            this.lbl_AdvTrsf.TabIndex = 145;
            this.lbl_AdvTrsf.Text = "Adv Trsf.";
            // 
            // txt_AdvChq
            // 
            this.txt_AdvChq.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.txt_AdvChq.Location = new System.Drawing.Point(408, 15);
            this.txt_AdvChq.Name = "txt_AdvChq";
            this.txt_AdvChq.ReadOnly = true;
            this.txt_AdvChq.Size = new System.Drawing.Size(58, 20);
            this.txt_AdvChq.TabIndex = 144;
            this.txt_AdvChq.Enter += new System.EventHandler(this.txt_AdvChq_Enter);
            this.txt_AdvChq.Leave += new System.EventHandler(this.txt_AdvChq_Leave);
            // 
            // lbl_AdvChq
            // 
            this.lbl_AdvChq.Location = new System.Drawing.Point(356, 18);
            this.lbl_AdvChq.Name = "lbl_AdvChq";
            this.lbl_AdvChq.Size = new System.Drawing.Size(51, 17);
            this.lbl_AdvChq.TabIndex = 143;
            this.lbl_AdvChq.Text = "Adv Chq.";
            // 
            // txt_AdvCash
            // 
            this.txt_AdvCash.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.txt_AdvCash.Location = new System.Drawing.Point(294, 15);
            this.txt_AdvCash.Name = "txt_AdvCash";
            this.txt_AdvCash.ReadOnly = true;
            this.txt_AdvCash.Size = new System.Drawing.Size(58, 20);
            this.txt_AdvCash.TabIndex = 142;
            this.txt_AdvCash.Enter += new System.EventHandler(this.txt_AdvCash_Enter);
            this.txt_AdvCash.Leave += new System.EventHandler(this.txt_AdvCash_Leave);
            // 
            // lbl_AdvCash
            // 
            this.lbl_AdvCash.Location = new System.Drawing.Point(236, 18);
            this.lbl_AdvCash.Name = "lbl_AdvCash";
            this.lbl_AdvCash.Size = new System.Drawing.Size(56, 17);
            this.lbl_AdvCash.TabIndex = 141;
            this.lbl_AdvCash.Text = "Adv Cash.";
            // 
            // txt_InvAmt
            // 
            this.txt_InvAmt.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.txt_InvAmt.Location = new System.Drawing.Point(67, 15);
            this.txt_InvAmt.Name = "txt_InvAmt";
            this.txt_InvAmt.ReadOnly = true;
            this.txt_InvAmt.Size = new System.Drawing.Size(58, 20);
            this.txt_InvAmt.TabIndex = 140;
            this.txt_InvAmt.Enter += new System.EventHandler(this.txt_InvAmt_Enter);
            this.txt_InvAmt.Leave += new System.EventHandler(this.txt_InvAmt_Leave);
            // 
            // lbl_InvAmt
            // 
            this.lbl_InvAmt.Location = new System.Drawing.Point(2, 18);
            this.lbl_InvAmt.Name = "lbl_InvAmt";
            this.lbl_InvAmt.Size = new System.Drawing.Size(66, 16);
            this.lbl_InvAmt.TabIndex = 114;
            this.lbl_InvAmt.Text = "AmtExcVAT";
            // 
            // lbl_ShipDetail
            // 
            this.lbl_ShipDetail.Location = new System.Drawing.Point(727, 126);
            this.lbl_ShipDetail.Name = "lbl_ShipDetail";
            this.lbl_ShipDetail.Size = new System.Drawing.Size(76, 17);
            this.lbl_ShipDetail.TabIndex = 162;
            this.lbl_ShipDetail.Text = "Shipping detail";
            // 
            // lbl_Remark
            // 
            this.lbl_Remark.Location = new System.Drawing.Point(726, 162);
            this.lbl_Remark.Name = "lbl_Remark";
            this.lbl_Remark.Size = new System.Drawing.Size(59, 17);
            this.lbl_Remark.TabIndex = 163;
            this.lbl_Remark.Text = "Job remark";
            // 
            // rtxt_JobPKG
            // 
            this.rtxt_JobPKG.BackColor = System.Drawing.Color.LightGray;
            this.rtxt_JobPKG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtxt_JobPKG.Location = new System.Drawing.Point(808, 49);
            this.rtxt_JobPKG.Name = "rtxt_JobPKG";
            this.rtxt_JobPKG.Size = new System.Drawing.Size(200, 20);
            this.rtxt_JobPKG.TabIndex = 26;
            this.rtxt_JobPKG.Text = "";
            // 
            // rtxt_From
            // 
            this.rtxt_From.BackColor = System.Drawing.Color.LightGray;
            this.rtxt_From.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtxt_From.Location = new System.Drawing.Point(808, 29);
            this.rtxt_From.Name = "rtxt_From";
            this.rtxt_From.Size = new System.Drawing.Size(100, 20);
            this.rtxt_From.TabIndex = 24;
            this.rtxt_From.Text = "";
            // 
            // rtxt_To
            // 
            this.rtxt_To.BackColor = System.Drawing.Color.LightGray;
            this.rtxt_To.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtxt_To.Location = new System.Drawing.Point(908, 29);
            this.rtxt_To.Name = "rtxt_To";
            this.rtxt_To.Size = new System.Drawing.Size(100, 20);
            this.rtxt_To.TabIndex = 25;
            this.rtxt_To.Text = "";
            // 
            // rtxt_ImpExp
            // 
            this.rtxt_ImpExp.BackColor = System.Drawing.Color.LightGray;
            this.rtxt_ImpExp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtxt_ImpExp.Location = new System.Drawing.Point(808, 69);
            this.rtxt_ImpExp.Name = "rtxt_ImpExp";
            this.rtxt_ImpExp.Size = new System.Drawing.Size(100, 20);
            this.rtxt_ImpExp.TabIndex = 27;
            this.rtxt_ImpExp.Text = "";
            // 
            // rtxt_Vol
            // 
            this.rtxt_Vol.BackColor = System.Drawing.Color.LightGray;
            this.rtxt_Vol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtxt_Vol.Location = new System.Drawing.Point(808, 89);
            this.rtxt_Vol.Name = "rtxt_Vol";
            this.rtxt_Vol.Size = new System.Drawing.Size(200, 20);
            this.rtxt_Vol.TabIndex = 29;
            this.rtxt_Vol.Text = "";
            // 
            // rtxt_Wt
            // 
            this.rtxt_Wt.BackColor = System.Drawing.Color.LightGray;
            this.rtxt_Wt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtxt_Wt.Location = new System.Drawing.Point(908, 69);
            this.rtxt_Wt.Name = "rtxt_Wt";
            this.rtxt_Wt.Size = new System.Drawing.Size(100, 20);
            this.rtxt_Wt.TabIndex = 28;
            this.rtxt_Wt.Text = "";
            // 
            // rec_Shape
            // 
            this.rec_Shape.BackColor = System.Drawing.SystemColors.Control;
            this.rec_Shape.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
            this.rec_Shape.BorderColor = System.Drawing.SystemColors.ScrollBar;
            this.rec_Shape.FillGradientColor = System.Drawing.SystemColors.ScrollBar;
            this.rec_Shape.Location = new System.Drawing.Point(1097, 523);
            this.rec_Shape.Name = "rec_Shape";
            this.rec_Shape.Size = new System.Drawing.Size(22, 24);
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.rec_Shape});
            this.shapeContainer1.Size = new System.Drawing.Size(1159, 589);
            this.shapeContainer1.TabIndex = 182;
            this.shapeContainer1.TabStop = false;
            // 
            // dgv_InvoiceFooter
            // 
            this.dgv_InvoiceFooter.AllowUserToAddRows = false;
            this.dgv_InvoiceFooter.AllowUserToDeleteRows = false;
            this.dgv_InvoiceFooter.AllowUserToResizeColumns = false;
            this.dgv_InvoiceFooter.AllowUserToResizeRows = false;
            this.dgv_InvoiceFooter.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgv_InvoiceFooter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_InvoiceFooter.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgv_InvoiceFooter.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_InvoiceFooter.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgv_InvoiceFooter.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv_InvoiceFooter.Enabled = false;
            this.dgv_InvoiceFooter.Location = new System.Drawing.Point(4, 524);
            this.dgv_InvoiceFooter.Margin = new System.Windows.Forms.Padding(2);
            this.dgv_InvoiceFooter.Name = "dgv_InvoiceFooter";
            this.dgv_InvoiceFooter.ReadOnly = true;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_InvoiceFooter.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dgv_InvoiceFooter.RowHeadersWidth = 24;
            this.dgv_InvoiceFooter.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv_InvoiceFooter.RowTemplate.Height = 24;
            this.dgv_InvoiceFooter.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgv_InvoiceFooter.Size = new System.Drawing.Size(1097, 25);
            this.dgv_InvoiceFooter.TabIndex = 183;
            // 
            // Column1
            // 
            this.Column1.HeaderText = " ";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 350;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "  ";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 200;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "   ";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 80;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "   ";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 80;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "     ";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "      ";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Width = 80;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Width = 80;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            // 
            // btn_ClrArrDate
            // 
            this.btn_ClrArrDate.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_ClrArrDate.Image = ((System.Drawing.Image)(resources.GetObject("btn_ClrArrDate.Image")));
            this.btn_ClrArrDate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_ClrArrDate.Location = new System.Drawing.Point(175, 103);
            this.btn_ClrArrDate.Name = "btn_ClrArrDate";
            this.btn_ClrArrDate.Size = new System.Drawing.Size(60, 26);
            this.btn_ClrArrDate.TabIndex = 184;
            this.btn_ClrArrDate.Text = "Clear";
            this.btn_ClrArrDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_ClrArrDate.UseVisualStyleBackColor = false;
            this.btn_ClrArrDate.Click += new System.EventHandler(this.btn_ClrArrDate_Click);
            // 
            // btn_ClrDelDate
            // 
            this.btn_ClrDelDate.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_ClrDelDate.Image = ((System.Drawing.Image)(resources.GetObject("btn_ClrDelDate.Image")));
            this.btn_ClrDelDate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_ClrDelDate.Location = new System.Drawing.Point(175, 129);
            this.btn_ClrDelDate.Name = "btn_ClrDelDate";
            this.btn_ClrDelDate.Size = new System.Drawing.Size(60, 26);
            this.btn_ClrDelDate.TabIndex = 185;
            this.btn_ClrDelDate.Text = "Clear";
            this.btn_ClrDelDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_ClrDelDate.UseVisualStyleBackColor = false;
            this.btn_ClrDelDate.Click += new System.EventHandler(this.btn_ClrDelDate_Click);
            // 
            // chk_Temporary
            // 
            this.chk_Temporary.AutoSize = true;
            this.chk_Temporary.ForeColor = System.Drawing.Color.Red;
            this.chk_Temporary.Location = new System.Drawing.Point(317, 211);
            this.chk_Temporary.Name = "chk_Temporary";
            this.chk_Temporary.Size = new System.Drawing.Size(76, 17);
            this.chk_Temporary.TabIndex = 12;
            this.chk_Temporary.Text = "Temporary";
            this.chk_Temporary.UseVisualStyleBackColor = true;
            // 
            // cmb_Shipment
            // 
            this.cmb_Shipment.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmb_Shipment.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_Shipment.FormattingEnabled = true;
            this.cmb_Shipment.Location = new System.Drawing.Point(288, 129);
            this.cmb_Shipment.Name = "cmb_Shipment";
            this.cmb_Shipment.Size = new System.Drawing.Size(47, 21);
            this.cmb_Shipment.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(236, 136);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 191;
            this.label1.Text = "Shipment:";
            // 
            // btn_Carrier_Add
            // 
            this.btn_Carrier_Add.Location = new System.Drawing.Point(836, 0);
            this.btn_Carrier_Add.Name = "btn_Carrier_Add";
            this.btn_Carrier_Add.Size = new System.Drawing.Size(72, 23);
            this.btn_Carrier_Add.TabIndex = 192;
            this.btn_Carrier_Add.Text = "Add Carrier";
            this.btn_Carrier_Add.UseVisualStyleBackColor = true;
            this.btn_Carrier_Add.Click += new System.EventHandler(this.btn_Carrier_Add_Click);
            // 
            // btn_Country_Add
            // 
            this.btn_Country_Add.Location = new System.Drawing.Point(427, 1);
            this.btn_Country_Add.Name = "btn_Country_Add";
            this.btn_Country_Add.Size = new System.Drawing.Size(74, 23);
            this.btn_Country_Add.TabIndex = 193;
            this.btn_Country_Add.Text = "Add Country";
            this.btn_Country_Add.UseVisualStyleBackColor = true;
            this.btn_Country_Add.Visible = false;
            this.btn_Country_Add.Click += new System.EventHandler(this.btn_Country_Click);
            // 
            // btn_Area_Add
            // 
            this.btn_Area_Add.Location = new System.Drawing.Point(507, 1);
            this.btn_Area_Add.Name = "btn_Area_Add";
            this.btn_Area_Add.Size = new System.Drawing.Size(75, 23);
            this.btn_Area_Add.TabIndex = 194;
            this.btn_Area_Add.Text = "Add Area";
            this.btn_Area_Add.UseVisualStyleBackColor = true;
            this.btn_Area_Add.Visible = false;
            this.btn_Area_Add.Click += new System.EventHandler(this.btn_Area_Add_Click);
            // 
            // btn_StorageLoc_Add
            // 
            this.btn_StorageLoc_Add.Location = new System.Drawing.Point(585, 1);
            this.btn_StorageLoc_Add.Name = "btn_StorageLoc_Add";
            this.btn_StorageLoc_Add.Size = new System.Drawing.Size(119, 23);
            this.btn_StorageLoc_Add.TabIndex = 195;
            this.btn_StorageLoc_Add.Text = "Add Storage Location";
            this.btn_StorageLoc_Add.UseVisualStyleBackColor = true;
            this.btn_StorageLoc_Add.Visible = false;
            this.btn_StorageLoc_Add.Click += new System.EventHandler(this.btn_StorageLoc_Add_Click);
            // 
            // btn_InvoiceHistoryAuditTrail
            // 
            this.btn_InvoiceHistoryAuditTrail.Location = new System.Drawing.Point(933, 1);
            this.btn_InvoiceHistoryAuditTrail.Name = "btn_InvoiceHistoryAuditTrail";
            this.btn_InvoiceHistoryAuditTrail.Size = new System.Drawing.Size(75, 23);
            this.btn_InvoiceHistoryAuditTrail.TabIndex = 196;
            this.btn_InvoiceHistoryAuditTrail.Text = "Audit Trail";
            this.btn_InvoiceHistoryAuditTrail.UseVisualStyleBackColor = true;
            this.btn_InvoiceHistoryAuditTrail.Click += new System.EventHandler(this.btn_InvoiceHistoryAuditTrail_Click);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(435, 84);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 19);
            this.label2.TabIndex = 197;
            this.label2.Text = "Job Loc.";
            this.label2.Visible = false;
            // 
            // cmb_JobLocation
            // 
            this.cmb_JobLocation.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmb_JobLocation.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_JobLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_JobLocation.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmb_JobLocation.FormattingEnabled = true;
            this.cmb_JobLocation.IntegralHeight = false;
            this.cmb_JobLocation.Location = new System.Drawing.Point(499, 80);
            this.cmb_JobLocation.MaxDropDownItems = 5;
            this.cmb_JobLocation.Name = "cmb_JobLocation";
            this.cmb_JobLocation.Size = new System.Drawing.Size(194, 21);
            this.cmb_JobLocation.TabIndex = 22;
            this.cmb_JobLocation.Visible = false;
            // 
            // frm_Invoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(1159, 589);
            this.Controls.Add(this.cmb_JobLocation);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btn_InvoiceHistoryAuditTrail);
            this.Controls.Add(this.btn_StorageLoc_Add);
            this.Controls.Add(this.btn_Area_Add);
            this.Controls.Add(this.btn_Country_Add);
            this.Controls.Add(this.btn_Carrier_Add);
            this.Controls.Add(this.cmb_Shipment);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chk_Temporary);
            this.Controls.Add(this.btn_ClrDelDate);
            this.Controls.Add(this.btn_ClrArrDate);
            this.Controls.Add(this.dgv_InvoiceFooter);
            this.Controls.Add(this.rtxt_Wt);
            this.Controls.Add(this.rtxt_ImpExp);
            this.Controls.Add(this.rtxt_Vol);
            this.Controls.Add(this.rtxt_To);
            this.Controls.Add(this.rtxt_From);
            this.Controls.Add(this.rtxt_JobPKG);
            this.Controls.Add(this.lbl_Remark);
            this.Controls.Add(this.lbl_ShipDetail);
            this.Controls.Add(this.grp_Invoice);
            this.Controls.Add(this.dgv_Invoice);
            this.Controls.Add(this.lbl_ImpExpWt);
            this.Controls.Add(this.lbl_NoOfPkgs);
            this.Controls.Add(this.lbl_From_To);
            this.Controls.Add(this.rtxt_JobRemark);
            this.Controls.Add(this.rtxt_ShippingDetail);
            this.Controls.Add(this.MySeperator);
            this.Controls.Add(this.cmb_Type);
            this.Controls.Add(this.lbl_TypeNo);
            this.Controls.Add(this.btn_RefreshCarrier);
            this.Controls.Add(this.lbl_Carrier);
            this.Controls.Add(this.cmb_Carrier);
            this.Controls.Add(this.dtp_DelDate);
            this.Controls.Add(this.lbl_DelDate);
            this.Controls.Add(this.dtp_ArvDate);
            this.Controls.Add(this.lbl_ArvDate);
            this.Controls.Add(this.txt_JobNo);
            this.Controls.Add(this.lbl_JobNo);
            this.Controls.Add(this.lbl_LastSaved);
            this.Controls.Add(this.txt_InvId);
            this.Controls.Add(this.dgv_JobDetails);
            this.Controls.Add(this.lbl_JobDate);
            this.Controls.Add(this.lbl_Message);
            this.Controls.Add(this.chk_InvOnHold);
            this.Controls.Add(this.btn_RefreshExpense);
            this.Controls.Add(this.lbl_Vol);
            this.Controls.Add(this.txt_Transport);
            this.Controls.Add(this.lbl_Transport);
            this.Controls.Add(this.btn_RefreshInvoiceTo);
            this.Controls.Add(this.txt_TypeNo);
            this.Controls.Add(this.btn_SearchJobs);
            this.Controls.Add(this.txt_Cust);
            this.Controls.Add(this.lbl_InvTo);
            this.Controls.Add(this.cmb_InvTo);
            this.Controls.Add(this.lbl_Cust);
            this.Controls.Add(this.dtp_InvDate);
            this.Controls.Add(this.lbl_InvDate);
            this.Controls.Add(this.lbl_InvNoValue);
            this.Controls.Add(this.lbl_InvNo);
            this.Controls.Add(this.shapeContainer1);
            this.KeyPreview = true;
            this.Name = "frm_Invoice";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Invoice";
            this.Activated += new System.EventHandler(this.frm_Invoice_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Invoice_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_Invoice_FormClosed);
            this.Load += new System.EventHandler(this.frm_Invoice_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_Invoice_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_JobDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.err_Invoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Invoice)).EndInit();
            this.grp_Invoice.ResumeLayout(false);
            this.grp_Invoice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_InvoiceFooter)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txt_InvId;
        private System.Windows.Forms.DataGridView dgv_JobDetails;
        private System.Windows.Forms.Label lbl_JobDate;
        private System.Windows.Forms.Label lbl_Message;
        private System.Windows.Forms.ErrorProvider err_Invoice;
        private System.Windows.Forms.Label lbl_LastSaved;
        private System.Windows.Forms.CheckBox chk_InvOnHold;
        private System.Windows.Forms.Button btn_RefreshExpense;
        private System.Windows.Forms.Label lbl_Vol;
        private System.Windows.Forms.TextBox txt_Transport;
        private System.Windows.Forms.Label lbl_Transport;
        private System.Windows.Forms.Button btn_RefreshInvoiceTo;
        private System.Windows.Forms.TextBox txt_TypeNo;
        private System.Windows.Forms.Button btn_SearchJobs;
        private System.Windows.Forms.TextBox txt_Cust;
        private System.Windows.Forms.Label lbl_InvTo;
        private System.Windows.Forms.ComboBox cmb_InvTo;
        private System.Windows.Forms.Label lbl_Cust;
        private System.Windows.Forms.DateTimePicker dtp_InvDate;
        private System.Windows.Forms.Label lbl_InvDate;
        private System.Windows.Forms.Label lbl_InvNoValue;
        private System.Windows.Forms.Label lbl_InvNo;
        private System.Windows.Forms.TextBox txt_JobNo;
        private System.Windows.Forms.Label lbl_JobNo;
        private System.Windows.Forms.DateTimePicker dtp_DelDate;
        private System.Windows.Forms.Label lbl_DelDate;
        private System.Windows.Forms.DateTimePicker dtp_ArvDate;
        private System.Windows.Forms.Label lbl_ArvDate;
        private System.Windows.Forms.Button btn_RefreshCarrier;
        private System.Windows.Forms.Label lbl_Carrier;
        private System.Windows.Forms.ComboBox cmb_Carrier;
        private System.Windows.Forms.ComboBox cmb_Type;
        private System.Windows.Forms.Label lbl_TypeNo;
        private System.Windows.Forms.Label MySeperator;
        private System.Windows.Forms.RichTextBox rtxt_JobRemark;
        private System.Windows.Forms.RichTextBox rtxt_ShippingDetail;
        private System.Windows.Forms.Label lbl_ImpExpWt;
        private System.Windows.Forms.Label lbl_NoOfPkgs;
        private System.Windows.Forms.Label lbl_From_To;
        private System.Windows.Forms.GroupBox grp_Invoice;
        private System.Windows.Forms.DataGridView dgv_Invoice;
        private System.Windows.Forms.TextBox txt_Returned;
        private System.Windows.Forms.TextBox txt_Loss;
        private System.Windows.Forms.Label lbl_Returned;
        private System.Windows.Forms.Label lbl_Loss;
        private System.Windows.Forms.TextBox txt_Dis;
        private System.Windows.Forms.Label lbl_Dis;
        private System.Windows.Forms.TextBox txt_AdjAmt;
        private System.Windows.Forms.Label lbl_AdjAmt;
        private System.Windows.Forms.TextBox txt_AdvTrsf;
        private System.Windows.Forms.Label lbl_AdvTrsf;
        private System.Windows.Forms.TextBox txt_AdvChq;
        private System.Windows.Forms.Label lbl_AdvChq;
        private System.Windows.Forms.TextBox txt_AdvCash;
        private System.Windows.Forms.Label lbl_AdvCash;
        private System.Windows.Forms.TextBox txt_InvAmt;
        private System.Windows.Forms.Label lbl_InvAmt;
        private System.Windows.Forms.TextBox txt_Balance;
        private System.Windows.Forms.Label lbl_Balance;
        private System.Windows.Forms.Label lbl_Remark;
        private System.Windows.Forms.Label lbl_ShipDetail;
        private System.Windows.Forms.RichTextBox rtxt_ImpExp;
        private System.Windows.Forms.RichTextBox rtxt_Vol;
        private System.Windows.Forms.RichTextBox rtxt_To;
        private System.Windows.Forms.RichTextBox rtxt_From;
        private System.Windows.Forms.RichTextBox rtxt_JobPKG;
        private System.Windows.Forms.RichTextBox rtxt_Wt;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rec_Shape;
        private System.Windows.Forms.DataGridView dgv_InvoiceFooter;
        private System.Windows.Forms.Button btn_ClrDelDate;
        private System.Windows.Forms.Button btn_ClrArrDate;
        private System.Windows.Forms.CheckBox chk_Temporary;
        private System.Windows.Forms.ComboBox cmb_Shipment;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_Carrier_Add;
        private System.Windows.Forms.Button btn_Country_Add;
        private System.Windows.Forms.Button btn_StorageLoc_Add;
        private System.Windows.Forms.Button btn_Area_Add;
        private System.Windows.Forms.Button btn_InvoiceHistoryAuditTrail;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmb_JobLocation;
        private System.Windows.Forms.TextBox txt_TotalVAT;
        private System.Windows.Forms.Label lblTotalVat;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn JobIncomeTypeId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Account;
        private System.Windows.Forms.DataGridViewTextBoxColumn Narration;
        private System.Windows.Forms.DataGridViewTextBoxColumn Expense;
        private System.Windows.Forms.DataGridViewTextBoxColumn Markup;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount_Exc_Vat;
        private System.Windows.Forms.DataGridViewTextBoxColumn VATPercent;
        private System.Windows.Forms.DataGridViewTextBoxColumn VATAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount_Inc_Vat;
    }
}
