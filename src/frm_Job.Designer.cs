namespace TELSATOR
{
    partial class frm_Job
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Job));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cmb_Job = new System.Windows.Forms.ComboBox();
            this.lbl_Job = new System.Windows.Forms.Label();
            this.lbl_Cust = new System.Windows.Forms.Label();
            this.dtp_JobDate = new System.Windows.Forms.DateTimePicker();
            this.lbl_JobDate = new System.Windows.Forms.Label();
            this.lbl_JobNoValue = new System.Windows.Forms.Label();
            this.lbl_JobNo = new System.Windows.Forms.Label();
            this.cmb_Cust = new System.Windows.Forms.ComboBox();
            this.lbl_InvTo = new System.Windows.Forms.Label();
            this.txt_InvTo = new System.Windows.Forms.TextBox();
            this.btn_RefreshInv = new System.Windows.Forms.Button();
            this.lbl_CargoType = new System.Windows.Forms.Label();
            this.cmb_CargoType = new System.Windows.Forms.ComboBox();
            this.lbl_Bill = new System.Windows.Forms.Label();
            this.txt_Bill = new System.Windows.Forms.TextBox();
            this.lbl_StrgLoc = new System.Windows.Forms.Label();
            this.cmb_StrgLoc = new System.Windows.Forms.ComboBox();
            this.btn_RefreshBill = new System.Windows.Forms.Button();
            this.lbl_NoOfPckg = new System.Windows.Forms.Label();
            this.txt_NoOfPckg = new System.Windows.Forms.TextBox();
            this.lbl_Wt = new System.Windows.Forms.Label();
            this.lbl_ImpExp = new System.Windows.Forms.Label();
            this.lbl_Vol = new System.Windows.Forms.Label();
            this.txt_Wt = new System.Windows.Forms.TextBox();
            this.txt_Vol = new System.Windows.Forms.TextBox();
            this.cmb_ImpExp = new System.Windows.Forms.ComboBox();
            this.lbl_Type = new System.Windows.Forms.Label();
            this.cmb_Type = new System.Windows.Forms.ComboBox();
            this.cmb_Mode = new System.Windows.Forms.ComboBox();
            this.lbl_Mode = new System.Windows.Forms.Label();
            this.lbl_Origin = new System.Windows.Forms.Label();
            this.lbl_Dest = new System.Windows.Forms.Label();
            this.btn_RefreshOrigin = new System.Windows.Forms.Button();
            this.cmb_Origin = new System.Windows.Forms.ComboBox();
            this.btn_RefreshDest = new System.Windows.Forms.Button();
            this.cmb_Dest = new System.Windows.Forms.ComboBox();
            this.grp_Info = new System.Windows.Forms.GroupBox();
            this.lbl_EditDate = new System.Windows.Forms.Label();
            this.lbl_AddDate = new System.Windows.Forms.Label();
            this.lbl_EditByName = new System.Windows.Forms.Label();
            this.lbl_AddByName = new System.Windows.Forms.Label();
            this.lbl_EditBy = new System.Windows.Forms.Label();
            this.lbl_AddBy = new System.Windows.Forms.Label();
            this.lbl_ShipDetail = new System.Windows.Forms.Label();
            this.txt_ShipDetail = new System.Windows.Forms.TextBox();
            this.lbl_DocNo = new System.Windows.Forms.Label();
            this.txt_DocNo = new System.Windows.Forms.TextBox();
            this.lbl_Remarks = new System.Windows.Forms.Label();
            this.chk_InactiveJob = new System.Windows.Forms.CheckBox();
            this.lbl_Message = new System.Windows.Forms.Label();
            this.grp_InvDetails = new System.Windows.Forms.GroupBox();
            this.lbl_InvStatusValue = new System.Windows.Forms.Label();
            this.lbl_InvStatus = new System.Windows.Forms.Label();
            this.lbl_InvDateValue = new System.Windows.Forms.Label();
            this.lbl_InvDate = new System.Windows.Forms.Label();
            this.lbl_InvRefValue = new System.Windows.Forms.Label();
            this.lbl_InvRef = new System.Windows.Forms.Label();
            this.grp_RecDetail = new System.Windows.Forms.GroupBox();
            this.dgv_RecDetails = new System.Windows.Forms.DataGridView();
            this.grp_PayDetail = new System.Windows.Forms.GroupBox();
            this.dgv_PayDetails = new System.Windows.Forms.DataGridView();
            this.dgv_JobDetails = new System.Windows.Forms.DataGridView();
            this.lbl_Message2 = new System.Windows.Forms.Label();
            this.err_Job = new System.Windows.Forms.ErrorProvider(this.components);
            this.txt_JobId = new System.Windows.Forms.TextBox();
            this.rtxt_Remarks = new System.Windows.Forms.RichTextBox();
            this.lbl_LastSaved = new System.Windows.Forms.Label();
            this.btn_SearchJobs = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_DeliveryNote = new System.Windows.Forms.Button();
            this.cachedcrpt_StatementOfAccount1 = new TELSATOR.Cachedcrpt_StatementOfAccount();
            this.cachedcrpt_StatementOfAccount2 = new TELSATOR.Cachedcrpt_StatementOfAccount();
            this.Chk_DuplicateRecord = new System.Windows.Forms.CheckBox();
            this.btn_JobAuditTRail = new System.Windows.Forms.Button();
            this.btn_Clearscreen = new System.Windows.Forms.Button();
            this.cmb_JobLocation = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.grp_Info.SuspendLayout();
            this.grp_InvDetails.SuspendLayout();
            this.grp_RecDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_RecDetails)).BeginInit();
            this.grp_PayDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_PayDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_JobDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.err_Job)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmb_Job
            // 
            this.cmb_Job.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmb_Job.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_Job.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Job.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmb_Job.FormattingEnabled = true;
            this.cmb_Job.IntegralHeight = false;
            this.cmb_Job.Location = new System.Drawing.Point(199, 35);
            this.cmb_Job.MaxDropDownItems = 5;
            this.cmb_Job.Name = "cmb_Job";
            this.cmb_Job.Size = new System.Drawing.Size(89, 21);
            this.cmb_Job.TabIndex = 1;
            this.cmb_Job.SelectedIndexChanged += new System.EventHandler(this.cmb_Job_SelectedIndexChanged);
            this.cmb_Job.Leave += new System.EventHandler(this.cmb_Job_Leave);
            // 
            // lbl_Job
            // 
            this.lbl_Job.AutoSize = true;
            this.lbl_Job.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Job.Location = new System.Drawing.Point(166, 39);
            this.lbl_Job.Name = "lbl_Job";
            this.lbl_Job.Size = new System.Drawing.Size(31, 13);
            this.lbl_Job.TabIndex = 22;
            this.lbl_Job.Text = "Job:";
            // 
            // lbl_Cust
            // 
            this.lbl_Cust.AutoSize = true;
            this.lbl_Cust.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Cust.Location = new System.Drawing.Point(8, 72);
            this.lbl_Cust.Name = "lbl_Cust";
            this.lbl_Cust.Size = new System.Drawing.Size(63, 13);
            this.lbl_Cust.TabIndex = 23;
            this.lbl_Cust.Text = "Customer:";
            // 
            // dtp_JobDate
            // 
            this.dtp_JobDate.CustomFormat = "dd/MM/yyyy";
            this.dtp_JobDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_JobDate.Location = new System.Drawing.Point(80, 36);
            this.dtp_JobDate.Name = "dtp_JobDate";
            this.dtp_JobDate.Size = new System.Drawing.Size(80, 20);
            this.dtp_JobDate.TabIndex = 0;
            this.dtp_JobDate.Value = new System.DateTime(2014, 11, 28, 14, 34, 22, 0);
            this.dtp_JobDate.Leave += new System.EventHandler(this.dtp_JobDate_Leave);
            // 
            // lbl_JobDate
            // 
            this.lbl_JobDate.AutoSize = true;
            this.lbl_JobDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_JobDate.Location = new System.Drawing.Point(8, 41);
            this.lbl_JobDate.Name = "lbl_JobDate";
            this.lbl_JobDate.Size = new System.Drawing.Size(62, 13);
            this.lbl_JobDate.TabIndex = 21;
            this.lbl_JobDate.Text = "Job Date:";
            // 
            // lbl_JobNoValue
            // 
            this.lbl_JobNoValue.AutoSize = true;
            this.lbl_JobNoValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_JobNoValue.ForeColor = System.Drawing.Color.Blue;
            this.lbl_JobNoValue.Location = new System.Drawing.Point(75, 9);
            this.lbl_JobNoValue.Name = "lbl_JobNoValue";
            this.lbl_JobNoValue.Size = new System.Drawing.Size(79, 20);
            this.lbl_JobNoValue.TabIndex = 15;
            this.lbl_JobNoValue.Text = "00?0000";
            // 
            // lbl_JobNo
            // 
            this.lbl_JobNo.AutoSize = true;
            this.lbl_JobNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_JobNo.ForeColor = System.Drawing.Color.Blue;
            this.lbl_JobNo.Location = new System.Drawing.Point(6, 9);
            this.lbl_JobNo.Name = "lbl_JobNo";
            this.lbl_JobNo.Size = new System.Drawing.Size(75, 20);
            this.lbl_JobNo.TabIndex = 14;
            this.lbl_JobNo.Text = "Job No.:";
            // 
            // cmb_Cust
            // 
            this.cmb_Cust.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmb_Cust.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_Cust.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmb_Cust.FormattingEnabled = true;
            this.cmb_Cust.IntegralHeight = false;
            this.cmb_Cust.Location = new System.Drawing.Point(80, 64);
            this.cmb_Cust.MaxDropDownItems = 5;
            this.cmb_Cust.Name = "cmb_Cust";
            this.cmb_Cust.Size = new System.Drawing.Size(271, 21);
            this.cmb_Cust.TabIndex = 2;
            this.cmb_Cust.SelectedIndexChanged += new System.EventHandler(this.cmb_Cust_SelectedIndexChanged);
            this.cmb_Cust.Leave += new System.EventHandler(this.cmb_Cust_Leave);
            // 
            // lbl_InvTo
            // 
            this.lbl_InvTo.Location = new System.Drawing.Point(8, 98);
            this.lbl_InvTo.Name = "lbl_InvTo";
            this.lbl_InvTo.Size = new System.Drawing.Size(59, 17);
            this.lbl_InvTo.TabIndex = 24;
            this.lbl_InvTo.Text = "Invoice to:";
            // 
            // txt_InvTo
            // 
            this.txt_InvTo.Enabled = false;
            this.txt_InvTo.Location = new System.Drawing.Point(79, 93);
            this.txt_InvTo.Name = "txt_InvTo";
            this.txt_InvTo.Size = new System.Drawing.Size(196, 20);
            this.txt_InvTo.TabIndex = 3;
            // 
            // btn_RefreshInv
            // 
            this.btn_RefreshInv.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_RefreshInv.Image = ((System.Drawing.Image)(resources.GetObject("btn_RefreshInv.Image")));
            this.btn_RefreshInv.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_RefreshInv.Location = new System.Drawing.Point(281, 91);
            this.btn_RefreshInv.Name = "btn_RefreshInv";
            this.btn_RefreshInv.Size = new System.Drawing.Size(70, 26);
            this.btn_RefreshInv.TabIndex = 47;
            this.btn_RefreshInv.Text = "Refresh";
            this.btn_RefreshInv.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_RefreshInv.UseVisualStyleBackColor = false;
            this.btn_RefreshInv.Click += new System.EventHandler(this.btn_RefreshInv_Click);
            // 
            // lbl_CargoType
            // 
            this.lbl_CargoType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CargoType.Location = new System.Drawing.Point(8, 126);
            this.lbl_CargoType.Name = "lbl_CargoType";
            this.lbl_CargoType.Size = new System.Drawing.Size(72, 17);
            this.lbl_CargoType.TabIndex = 48;
            this.lbl_CargoType.Text = "Cargo type:";
            // 
            // cmb_CargoType
            // 
            this.cmb_CargoType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmb_CargoType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_CargoType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_CargoType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmb_CargoType.FormattingEnabled = true;
            this.cmb_CargoType.IntegralHeight = false;
            this.cmb_CargoType.Location = new System.Drawing.Point(80, 123);
            this.cmb_CargoType.MaxDropDownItems = 5;
            this.cmb_CargoType.Name = "cmb_CargoType";
            this.cmb_CargoType.Size = new System.Drawing.Size(95, 21);
            this.cmb_CargoType.TabIndex = 4;
            this.cmb_CargoType.SelectedIndexChanged += new System.EventHandler(this.cmb_CargoType_SelectedIndexChanged);
            this.cmb_CargoType.Leave += new System.EventHandler(this.cmb_CargoType_Leave);
            // 
            // lbl_Bill
            // 
            this.lbl_Bill.Location = new System.Drawing.Point(189, 126);
            this.lbl_Bill.Name = "lbl_Bill";
            this.lbl_Bill.Size = new System.Drawing.Size(62, 17);
            this.lbl_Bill.TabIndex = 50;
            this.lbl_Bill.Text = "Bill of Ldng:";
            // 
            // txt_Bill
            // 
            this.txt_Bill.Location = new System.Drawing.Point(248, 123);
            this.txt_Bill.Name = "txt_Bill";
            this.txt_Bill.Size = new System.Drawing.Size(103, 20);
            this.txt_Bill.TabIndex = 5;
            // 
            // lbl_StrgLoc
            // 
            this.lbl_StrgLoc.Location = new System.Drawing.Point(9, 157);
            this.lbl_StrgLoc.Name = "lbl_StrgLoc";
            this.lbl_StrgLoc.Size = new System.Drawing.Size(67, 17);
            this.lbl_StrgLoc.TabIndex = 52;
            this.lbl_StrgLoc.Text = "Storage loc:";
            // 
            // cmb_StrgLoc
            // 
            this.cmb_StrgLoc.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmb_StrgLoc.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_StrgLoc.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmb_StrgLoc.FormattingEnabled = true;
            this.cmb_StrgLoc.IntegralHeight = false;
            this.cmb_StrgLoc.Location = new System.Drawing.Point(80, 155);
            this.cmb_StrgLoc.MaxDropDownItems = 5;
            this.cmb_StrgLoc.Name = "cmb_StrgLoc";
            this.cmb_StrgLoc.Size = new System.Drawing.Size(194, 21);
            this.cmb_StrgLoc.TabIndex = 6;
            // 
            // btn_RefreshBill
            // 
            this.btn_RefreshBill.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_RefreshBill.Image = ((System.Drawing.Image)(resources.GetObject("btn_RefreshBill.Image")));
            this.btn_RefreshBill.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_RefreshBill.Location = new System.Drawing.Point(281, 152);
            this.btn_RefreshBill.Name = "btn_RefreshBill";
            this.btn_RefreshBill.Size = new System.Drawing.Size(70, 26);
            this.btn_RefreshBill.TabIndex = 54;
            this.btn_RefreshBill.Text = "Refresh";
            this.btn_RefreshBill.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_RefreshBill.UseVisualStyleBackColor = false;
            this.btn_RefreshBill.Click += new System.EventHandler(this.btn_RefreshBill_Click);
            // 
            // lbl_NoOfPckg
            // 
            this.lbl_NoOfPckg.AutoSize = true;
            this.lbl_NoOfPckg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_NoOfPckg.Location = new System.Drawing.Point(7, 185);
            this.lbl_NoOfPckg.Name = "lbl_NoOfPckg";
            this.lbl_NoOfPckg.Size = new System.Drawing.Size(76, 13);
            this.lbl_NoOfPckg.TabIndex = 55;
            this.lbl_NoOfPckg.Text = "No. of Pkg.:";
            // 
            // txt_NoOfPckg
            // 
            this.txt_NoOfPckg.Location = new System.Drawing.Point(80, 182);
            this.txt_NoOfPckg.Name = "txt_NoOfPckg";
            this.txt_NoOfPckg.Size = new System.Drawing.Size(270, 20);
            this.txt_NoOfPckg.TabIndex = 7;
            this.txt_NoOfPckg.Leave += new System.EventHandler(this.txt_NoOfPckg_Leave);
            // 
            // lbl_Wt
            // 
            this.lbl_Wt.AutoSize = true;
            this.lbl_Wt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Wt.Location = new System.Drawing.Point(8, 214);
            this.lbl_Wt.Name = "lbl_Wt";
            this.lbl_Wt.Size = new System.Drawing.Size(68, 13);
            this.lbl_Wt.TabIndex = 57;
            this.lbl_Wt.Text = "WT. (Kgs):";
            // 
            // lbl_ImpExp
            // 
            this.lbl_ImpExp.AutoSize = true;
            this.lbl_ImpExp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ImpExp.Location = new System.Drawing.Point(7, 242);
            this.lbl_ImpExp.Name = "lbl_ImpExp";
            this.lbl_ImpExp.Size = new System.Drawing.Size(58, 13);
            this.lbl_ImpExp.TabIndex = 58;
            this.lbl_ImpExp.Text = "Imp/Exp:";
            // 
            // lbl_Vol
            // 
            this.lbl_Vol.Location = new System.Drawing.Point(191, 210);
            this.lbl_Vol.Name = "lbl_Vol";
            this.lbl_Vol.Size = new System.Drawing.Size(59, 17);
            this.lbl_Vol.TabIndex = 59;
            this.lbl_Vol.Text = "Vol. (cbm):";
            // 
            // txt_Wt
            // 
            this.txt_Wt.Location = new System.Drawing.Point(80, 208);
            this.txt_Wt.Name = "txt_Wt";
            this.txt_Wt.Size = new System.Drawing.Size(85, 20);
            this.txt_Wt.TabIndex = 8;
            this.txt_Wt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Wt_KeyPress);
            this.txt_Wt.Leave += new System.EventHandler(this.txt_Wt_Leave);
            // 
            // txt_Vol
            // 
            this.txt_Vol.Location = new System.Drawing.Point(248, 207);
            this.txt_Vol.Name = "txt_Vol";
            this.txt_Vol.Size = new System.Drawing.Size(102, 20);
            this.txt_Vol.TabIndex = 9;
            this.txt_Vol.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Vol_KeyPress);
            this.txt_Vol.Leave += new System.EventHandler(this.txt_Vol_Leave);
            // 
            // cmb_ImpExp
            // 
            this.cmb_ImpExp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmb_ImpExp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_ImpExp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_ImpExp.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmb_ImpExp.FormattingEnabled = true;
            this.cmb_ImpExp.IntegralHeight = false;
            this.cmb_ImpExp.Location = new System.Drawing.Point(80, 234);
            this.cmb_ImpExp.MaxDropDownItems = 5;
            this.cmb_ImpExp.Name = "cmb_ImpExp";
            this.cmb_ImpExp.Size = new System.Drawing.Size(85, 21);
            this.cmb_ImpExp.TabIndex = 10;
            this.cmb_ImpExp.SelectedIndexChanged += new System.EventHandler(this.cmb_ImpExp_SelectedIndexChanged);
            this.cmb_ImpExp.Leave += new System.EventHandler(this.cmb_ImpExp_Leave);
            // 
            // lbl_Type
            // 
            this.lbl_Type.Location = new System.Drawing.Point(7, 265);
            this.lbl_Type.Name = "lbl_Type";
            this.lbl_Type.Size = new System.Drawing.Size(35, 19);
            this.lbl_Type.TabIndex = 63;
            this.lbl_Type.Text = "Type:";
            // 
            // cmb_Type
            // 
            this.cmb_Type.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmb_Type.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Type.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmb_Type.FormattingEnabled = true;
            this.cmb_Type.IntegralHeight = false;
            this.cmb_Type.Location = new System.Drawing.Point(80, 261);
            this.cmb_Type.MaxDropDownItems = 5;
            this.cmb_Type.Name = "cmb_Type";
            this.cmb_Type.Size = new System.Drawing.Size(85, 21);
            this.cmb_Type.TabIndex = 11;
            this.cmb_Type.SelectedIndexChanged += new System.EventHandler(this.cmb_Type_SelectedIndexChanged);
            // 
            // cmb_Mode
            // 
            this.cmb_Mode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmb_Mode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Mode.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmb_Mode.FormattingEnabled = true;
            this.cmb_Mode.IntegralHeight = false;
            this.cmb_Mode.Location = new System.Drawing.Point(248, 258);
            this.cmb_Mode.MaxDropDownItems = 5;
            this.cmb_Mode.Name = "cmb_Mode";
            this.cmb_Mode.Size = new System.Drawing.Size(102, 21);
            this.cmb_Mode.TabIndex = 12;
            this.cmb_Mode.SelectedIndexChanged += new System.EventHandler(this.cmb_Mode_SelectedIndexChanged);
            // 
            // lbl_Mode
            // 
            this.lbl_Mode.Location = new System.Drawing.Point(208, 264);
            this.lbl_Mode.Name = "lbl_Mode";
            this.lbl_Mode.Size = new System.Drawing.Size(39, 19);
            this.lbl_Mode.TabIndex = 65;
            this.lbl_Mode.Text = "Mode:";
            // 
            // lbl_Origin
            // 
            this.lbl_Origin.AutoSize = true;
            this.lbl_Origin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Origin.Location = new System.Drawing.Point(9, 296);
            this.lbl_Origin.Name = "lbl_Origin";
            this.lbl_Origin.Size = new System.Drawing.Size(44, 13);
            this.lbl_Origin.TabIndex = 67;
            this.lbl_Origin.Text = "Origin:";
            // 
            // lbl_Dest
            // 
            this.lbl_Dest.AutoSize = true;
            this.lbl_Dest.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Dest.Location = new System.Drawing.Point(7, 324);
            this.lbl_Dest.Name = "lbl_Dest";
            this.lbl_Dest.Size = new System.Drawing.Size(75, 13);
            this.lbl_Dest.TabIndex = 68;
            this.lbl_Dest.Text = "Destination:";
            // 
            // btn_RefreshOrigin
            // 
            this.btn_RefreshOrigin.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_RefreshOrigin.Image = ((System.Drawing.Image)(resources.GetObject("btn_RefreshOrigin.Image")));
            this.btn_RefreshOrigin.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_RefreshOrigin.Location = new System.Drawing.Point(281, 285);
            this.btn_RefreshOrigin.Name = "btn_RefreshOrigin";
            this.btn_RefreshOrigin.Size = new System.Drawing.Size(70, 26);
            this.btn_RefreshOrigin.TabIndex = 70;
            this.btn_RefreshOrigin.Text = "Refresh";
            this.btn_RefreshOrigin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_RefreshOrigin.UseVisualStyleBackColor = false;
            this.btn_RefreshOrigin.Click += new System.EventHandler(this.btn_RefreshOrigin_Click);
            // 
            // cmb_Origin
            // 
            this.cmb_Origin.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmb_Origin.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_Origin.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmb_Origin.FormattingEnabled = true;
            this.cmb_Origin.IntegralHeight = false;
            this.cmb_Origin.Location = new System.Drawing.Point(80, 288);
            this.cmb_Origin.MaxDropDownItems = 5;
            this.cmb_Origin.Name = "cmb_Origin";
            this.cmb_Origin.Size = new System.Drawing.Size(194, 21);
            this.cmb_Origin.TabIndex = 13;
            this.cmb_Origin.Leave += new System.EventHandler(this.cmb_Origin_Leave);
            // 
            // btn_RefreshDest
            // 
            this.btn_RefreshDest.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_RefreshDest.Image = ((System.Drawing.Image)(resources.GetObject("btn_RefreshDest.Image")));
            this.btn_RefreshDest.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_RefreshDest.Location = new System.Drawing.Point(281, 314);
            this.btn_RefreshDest.Name = "btn_RefreshDest";
            this.btn_RefreshDest.Size = new System.Drawing.Size(70, 26);
            this.btn_RefreshDest.TabIndex = 72;
            this.btn_RefreshDest.Text = "Refresh";
            this.btn_RefreshDest.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_RefreshDest.UseVisualStyleBackColor = false;
            this.btn_RefreshDest.Click += new System.EventHandler(this.btn_RefreshDest_Click);
            // 
            // cmb_Dest
            // 
            this.cmb_Dest.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmb_Dest.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_Dest.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmb_Dest.FormattingEnabled = true;
            this.cmb_Dest.IntegralHeight = false;
            this.cmb_Dest.Location = new System.Drawing.Point(81, 317);
            this.cmb_Dest.MaxDropDownItems = 5;
            this.cmb_Dest.Name = "cmb_Dest";
            this.cmb_Dest.Size = new System.Drawing.Size(194, 21);
            this.cmb_Dest.TabIndex = 14;
            this.cmb_Dest.Leave += new System.EventHandler(this.cmb_Dest_Leave);
            // 
            // grp_Info
            // 
            this.grp_Info.Controls.Add(this.lbl_EditDate);
            this.grp_Info.Controls.Add(this.lbl_AddDate);
            this.grp_Info.Controls.Add(this.lbl_EditByName);
            this.grp_Info.Controls.Add(this.lbl_AddByName);
            this.grp_Info.Controls.Add(this.lbl_EditBy);
            this.grp_Info.Controls.Add(this.lbl_AddBy);
            this.grp_Info.Location = new System.Drawing.Point(10, 424);
            this.grp_Info.Name = "grp_Info";
            this.grp_Info.Size = new System.Drawing.Size(851, 84);
            this.grp_Info.TabIndex = 73;
            this.grp_Info.TabStop = false;
            this.grp_Info.Text = "Information";
            // 
            // lbl_EditDate
            // 
            this.lbl_EditDate.AutoSize = true;
            this.lbl_EditDate.Location = new System.Drawing.Point(254, 56);
            this.lbl_EditDate.Name = "lbl_EditDate";
            this.lbl_EditDate.Size = new System.Drawing.Size(40, 13);
            this.lbl_EditDate.TabIndex = 79;
            this.lbl_EditDate.Text = "<date>";
            // 
            // lbl_AddDate
            // 
            this.lbl_AddDate.AutoSize = true;
            this.lbl_AddDate.Location = new System.Drawing.Point(254, 25);
            this.lbl_AddDate.Name = "lbl_AddDate";
            this.lbl_AddDate.Size = new System.Drawing.Size(40, 13);
            this.lbl_AddDate.TabIndex = 78;
            this.lbl_AddDate.Text = "<date>";
            // 
            // lbl_EditByName
            // 
            this.lbl_EditByName.AutoSize = true;
            this.lbl_EditByName.Location = new System.Drawing.Point(101, 56);
            this.lbl_EditByName.Name = "lbl_EditByName";
            this.lbl_EditByName.Size = new System.Drawing.Size(39, 13);
            this.lbl_EditByName.TabIndex = 77;
            this.lbl_EditByName.Text = "<user>";
            // 
            // lbl_AddByName
            // 
            this.lbl_AddByName.AutoSize = true;
            this.lbl_AddByName.Location = new System.Drawing.Point(101, 25);
            this.lbl_AddByName.Name = "lbl_AddByName";
            this.lbl_AddByName.Size = new System.Drawing.Size(39, 13);
            this.lbl_AddByName.TabIndex = 76;
            this.lbl_AddByName.Text = "<user>";
            // 
            // lbl_EditBy
            // 
            this.lbl_EditBy.Location = new System.Drawing.Point(6, 56);
            this.lbl_EditBy.Name = "lbl_EditBy";
            this.lbl_EditBy.Size = new System.Drawing.Size(54, 21);
            this.lbl_EditBy.TabIndex = 75;
            this.lbl_EditBy.Text = "Editted by";
            // 
            // lbl_AddBy
            // 
            this.lbl_AddBy.Location = new System.Drawing.Point(6, 25);
            this.lbl_AddBy.Name = "lbl_AddBy";
            this.lbl_AddBy.Size = new System.Drawing.Size(54, 21);
            this.lbl_AddBy.TabIndex = 74;
            this.lbl_AddBy.Text = "Added by";
            // 
            // lbl_ShipDetail
            // 
            this.lbl_ShipDetail.AutoSize = true;
            this.lbl_ShipDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ShipDetail.Location = new System.Drawing.Point(373, 157);
            this.lbl_ShipDetail.Name = "lbl_ShipDetail";
            this.lbl_ShipDetail.Size = new System.Drawing.Size(71, 13);
            this.lbl_ShipDetail.TabIndex = 74;
            this.lbl_ShipDetail.Text = "Ship detail:";
            // 
            // txt_ShipDetail
            // 
            this.txt_ShipDetail.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ShipDetail.Location = new System.Drawing.Point(376, 182);
            this.txt_ShipDetail.Name = "txt_ShipDetail";
            this.txt_ShipDetail.Size = new System.Drawing.Size(267, 20);
            this.txt_ShipDetail.TabIndex = 18;
            this.txt_ShipDetail.Leave += new System.EventHandler(this.txt_ShipDetail_Leave);
            // 
            // lbl_DocNo
            // 
            this.lbl_DocNo.AutoSize = true;
            this.lbl_DocNo.Location = new System.Drawing.Point(373, 210);
            this.lbl_DocNo.Name = "lbl_DocNo";
            this.lbl_DocNo.Size = new System.Drawing.Size(69, 13);
            this.lbl_DocNo.TabIndex = 76;
            this.lbl_DocNo.Text = "Imp. doc no.:";
            // 
            // txt_DocNo
            // 
            this.txt_DocNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_DocNo.Location = new System.Drawing.Point(376, 234);
            this.txt_DocNo.Name = "txt_DocNo";
            this.txt_DocNo.Size = new System.Drawing.Size(267, 20);
            this.txt_DocNo.TabIndex = 19;
            // 
            // lbl_Remarks
            // 
            this.lbl_Remarks.Location = new System.Drawing.Point(373, 264);
            this.lbl_Remarks.Name = "lbl_Remarks";
            this.lbl_Remarks.Size = new System.Drawing.Size(69, 18);
            this.lbl_Remarks.TabIndex = 78;
            this.lbl_Remarks.Text = "Remarks:";
            // 
            // chk_InactiveJob
            // 
            this.chk_InactiveJob.AutoSize = true;
            this.chk_InactiveJob.ForeColor = System.Drawing.Color.Red;
            this.chk_InactiveJob.Location = new System.Drawing.Point(80, 367);
            this.chk_InactiveJob.Name = "chk_InactiveJob";
            this.chk_InactiveJob.Size = new System.Drawing.Size(64, 17);
            this.chk_InactiveJob.TabIndex = 16;
            this.chk_InactiveJob.Text = "Inactive";
            this.chk_InactiveJob.UseVisualStyleBackColor = true;
            this.chk_InactiveJob.Visible = false;
            // 
            // lbl_Message
            // 
            this.lbl_Message.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Message.Location = new System.Drawing.Point(373, 376);
            this.lbl_Message.Name = "lbl_Message";
            this.lbl_Message.Size = new System.Drawing.Size(180, 31);
            this.lbl_Message.TabIndex = 81;
            this.lbl_Message.Text = "fields in BLACK BOLD are mandatory dates in dd/mm/yyyy format";
            // 
            // grp_InvDetails
            // 
            this.grp_InvDetails.Controls.Add(this.lbl_InvStatusValue);
            this.grp_InvDetails.Controls.Add(this.lbl_InvStatus);
            this.grp_InvDetails.Controls.Add(this.lbl_InvDateValue);
            this.grp_InvDetails.Controls.Add(this.lbl_InvDate);
            this.grp_InvDetails.Controls.Add(this.lbl_InvRefValue);
            this.grp_InvDetails.Controls.Add(this.lbl_InvRef);
            this.grp_InvDetails.Location = new System.Drawing.Point(661, 12);
            this.grp_InvDetails.Name = "grp_InvDetails";
            this.grp_InvDetails.Size = new System.Drawing.Size(200, 134);
            this.grp_InvDetails.TabIndex = 82;
            this.grp_InvDetails.TabStop = false;
            this.grp_InvDetails.Text = "Invoice detail:";
            // 
            // lbl_InvStatusValue
            // 
            this.lbl_InvStatusValue.AutoSize = true;
            this.lbl_InvStatusValue.Location = new System.Drawing.Point(45, 109);
            this.lbl_InvStatusValue.Name = "lbl_InvStatusValue";
            this.lbl_InvStatusValue.Size = new System.Drawing.Size(0, 13);
            this.lbl_InvStatusValue.TabIndex = 88;
            // 
            // lbl_InvStatus
            // 
            this.lbl_InvStatus.ForeColor = System.Drawing.Color.Red;
            this.lbl_InvStatus.Location = new System.Drawing.Point(6, 92);
            this.lbl_InvStatus.Name = "lbl_InvStatus";
            this.lbl_InvStatus.Size = new System.Drawing.Size(84, 21);
            this.lbl_InvStatus.TabIndex = 87;
            this.lbl_InvStatus.Text = "Invoice Status:";
            // 
            // lbl_InvDateValue
            // 
            this.lbl_InvDateValue.AutoSize = true;
            this.lbl_InvDateValue.Location = new System.Drawing.Point(45, 74);
            this.lbl_InvDateValue.Name = "lbl_InvDateValue";
            this.lbl_InvDateValue.Size = new System.Drawing.Size(0, 13);
            this.lbl_InvDateValue.TabIndex = 86;
            // 
            // lbl_InvDate
            // 
            this.lbl_InvDate.ForeColor = System.Drawing.Color.Red;
            this.lbl_InvDate.Location = new System.Drawing.Point(6, 58);
            this.lbl_InvDate.Name = "lbl_InvDate";
            this.lbl_InvDate.Size = new System.Drawing.Size(74, 21);
            this.lbl_InvDate.TabIndex = 85;
            this.lbl_InvDate.Text = "Invoice Date:";
            // 
            // lbl_InvRefValue
            // 
            this.lbl_InvRefValue.AutoSize = true;
            this.lbl_InvRefValue.Location = new System.Drawing.Point(45, 38);
            this.lbl_InvRefValue.Name = "lbl_InvRefValue";
            this.lbl_InvRefValue.Size = new System.Drawing.Size(0, 13);
            this.lbl_InvRefValue.TabIndex = 84;
            // 
            // lbl_InvRef
            // 
            this.lbl_InvRef.ForeColor = System.Drawing.Color.Red;
            this.lbl_InvRef.Location = new System.Drawing.Point(6, 21);
            this.lbl_InvRef.Name = "lbl_InvRef";
            this.lbl_InvRef.Size = new System.Drawing.Size(74, 21);
            this.lbl_InvRef.TabIndex = 83;
            this.lbl_InvRef.Text = "Invoice Ref.:";
            // 
            // grp_RecDetail
            // 
            this.grp_RecDetail.Controls.Add(this.dgv_RecDetails);
            this.grp_RecDetail.Location = new System.Drawing.Point(661, 154);
            this.grp_RecDetail.Name = "grp_RecDetail";
            this.grp_RecDetail.Size = new System.Drawing.Size(200, 125);
            this.grp_RecDetail.TabIndex = 83;
            this.grp_RecDetail.TabStop = false;
            this.grp_RecDetail.Text = "Receipt Detail:";
            // 
            // dgv_RecDetails
            // 
            this.dgv_RecDetails.AllowUserToAddRows = false;
            this.dgv_RecDetails.AllowUserToDeleteRows = false;
            this.dgv_RecDetails.AllowUserToOrderColumns = true;
            this.dgv_RecDetails.AllowUserToResizeRows = false;
            this.dgv_RecDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_RecDetails.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv_RecDetails.Location = new System.Drawing.Point(6, 18);
            this.dgv_RecDetails.Name = "dgv_RecDetails";
            this.dgv_RecDetails.ReadOnly = true;
            this.dgv_RecDetails.RowHeadersVisible = false;
            this.dgv_RecDetails.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv_RecDetails.Size = new System.Drawing.Size(188, 100);
            this.dgv_RecDetails.TabIndex = 21;
            this.dgv_RecDetails.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_RecDetails_DataBindingComplete);
            // 
            // grp_PayDetail
            // 
            this.grp_PayDetail.Controls.Add(this.dgv_PayDetails);
            this.grp_PayDetail.Location = new System.Drawing.Point(661, 285);
            this.grp_PayDetail.Name = "grp_PayDetail";
            this.grp_PayDetail.Size = new System.Drawing.Size(200, 125);
            this.grp_PayDetail.TabIndex = 84;
            this.grp_PayDetail.TabStop = false;
            this.grp_PayDetail.Text = "Payment Detail:";
            // 
            // dgv_PayDetails
            // 
            this.dgv_PayDetails.AllowUserToAddRows = false;
            this.dgv_PayDetails.AllowUserToDeleteRows = false;
            this.dgv_PayDetails.AllowUserToOrderColumns = true;
            this.dgv_PayDetails.AllowUserToResizeRows = false;
            this.dgv_PayDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_PayDetails.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv_PayDetails.Location = new System.Drawing.Point(6, 19);
            this.dgv_PayDetails.Name = "dgv_PayDetails";
            this.dgv_PayDetails.ReadOnly = true;
            this.dgv_PayDetails.RowHeadersVisible = false;
            this.dgv_PayDetails.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv_PayDetails.Size = new System.Drawing.Size(188, 100);
            this.dgv_PayDetails.TabIndex = 22;
            this.dgv_PayDetails.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_PayDetails_DataBindingComplete);
            // 
            // dgv_JobDetails
            // 
            this.dgv_JobDetails.AllowUserToResizeColumns = false;
            this.dgv_JobDetails.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.SeaShell;
            this.dgv_JobDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_JobDetails.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_JobDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_JobDetails.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_JobDetails.Location = new System.Drawing.Point(376, 36);
            this.dgv_JobDetails.Name = "dgv_JobDetails";
            this.dgv_JobDetails.RowHeadersWidth = 24;
            this.dgv_JobDetails.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_JobDetails.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_JobDetails.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgv_JobDetails.Size = new System.Drawing.Size(267, 110);
            this.dgv_JobDetails.TabIndex = 17;
            this.dgv_JobDetails.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgv_JobDetails_CellBeginEdit);
            this.dgv_JobDetails.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_JobDetails_CellEndEdit);
            this.dgv_JobDetails.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_JobDetails_DataBindingComplete);
            this.dgv_JobDetails.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_JobDetails_EditingControlShowing);
            // 
            // lbl_Message2
            // 
            this.lbl_Message2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Message2.Location = new System.Drawing.Point(467, 18);
            this.lbl_Message2.Name = "lbl_Message2";
            this.lbl_Message2.Size = new System.Drawing.Size(176, 16);
            this.lbl_Message2.TabIndex = 86;
            this.lbl_Message2.Text = "click on arrow by mouse to delete the row";
            // 
            // err_Job
            // 
            this.err_Job.ContainerControl = this;
            // 
            // txt_JobId
            // 
            this.txt_JobId.Location = new System.Drawing.Point(271, 389);
            this.txt_JobId.Name = "txt_JobId";
            this.txt_JobId.Size = new System.Drawing.Size(85, 20);
            this.txt_JobId.TabIndex = 87;
            this.txt_JobId.Visible = false;
            // 
            // rtxt_Remarks
            // 
            this.rtxt_Remarks.Location = new System.Drawing.Point(376, 285);
            this.rtxt_Remarks.Name = "rtxt_Remarks";
            this.rtxt_Remarks.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedBoth;
            this.rtxt_Remarks.Size = new System.Drawing.Size(267, 53);
            this.rtxt_Remarks.TabIndex = 20;
            this.rtxt_Remarks.Text = "";
            // 
            // lbl_LastSaved
            // 
            this.lbl_LastSaved.AutoSize = true;
            this.lbl_LastSaved.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_LastSaved.ForeColor = System.Drawing.Color.Red;
            this.lbl_LastSaved.Location = new System.Drawing.Point(222, 7);
            this.lbl_LastSaved.Name = "lbl_LastSaved";
            this.lbl_LastSaved.Size = new System.Drawing.Size(0, 20);
            this.lbl_LastSaved.TabIndex = 88;
            // 
            // btn_SearchJobs
            // 
            this.btn_SearchJobs.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_SearchJobs.Image = ((System.Drawing.Image)(resources.GetObject("btn_SearchJobs.Image")));
            this.btn_SearchJobs.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_SearchJobs.Location = new System.Drawing.Point(294, 33);
            this.btn_SearchJobs.Name = "btn_SearchJobs";
            this.btn_SearchJobs.Size = new System.Drawing.Size(57, 25);
            this.btn_SearchJobs.TabIndex = 144;
            this.btn_SearchJobs.Text = "Jobs";
            this.btn_SearchJobs.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_SearchJobs.UseVisualStyleBackColor = false;
            this.btn_SearchJobs.Visible = false;
            this.btn_SearchJobs.Click += new System.EventHandler(this.btn_SearchJobs_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btn_DeliveryNote);
            this.groupBox1.Location = new System.Drawing.Point(879, 11);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(272, 52);
            this.groupBox1.TabIndex = 145;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Delivery Note:";
            // 
            // btn_DeliveryNote
            // 
            this.btn_DeliveryNote.Location = new System.Drawing.Point(132, 17);
            this.btn_DeliveryNote.Name = "btn_DeliveryNote";
            this.btn_DeliveryNote.Size = new System.Drawing.Size(129, 23);
            this.btn_DeliveryNote.TabIndex = 15;
            this.btn_DeliveryNote.Text = "Print";
            this.btn_DeliveryNote.UseVisualStyleBackColor = true;
            this.btn_DeliveryNote.Click += new System.EventHandler(this.btn_DeliveryNote_Click);
            // 
            // Chk_DuplicateRecord
            // 
            this.Chk_DuplicateRecord.AutoSize = true;
            this.Chk_DuplicateRecord.Location = new System.Drawing.Point(10, 391);
            this.Chk_DuplicateRecord.Name = "Chk_DuplicateRecord";
            this.Chk_DuplicateRecord.Size = new System.Drawing.Size(242, 17);
            this.Chk_DuplicateRecord.TabIndex = 146;
            this.Chk_DuplicateRecord.Text = "Do you want to keep same record to add new";
            this.Chk_DuplicateRecord.UseVisualStyleBackColor = true;
            // 
            // btn_JobAuditTRail
            // 
            this.btn_JobAuditTRail.Location = new System.Drawing.Point(568, 382);
            this.btn_JobAuditTRail.Name = "btn_JobAuditTRail";
            this.btn_JobAuditTRail.Size = new System.Drawing.Size(75, 23);
            this.btn_JobAuditTRail.TabIndex = 147;
            this.btn_JobAuditTRail.Text = "Audit Trail";
            this.btn_JobAuditTRail.UseVisualStyleBackColor = true;
            this.btn_JobAuditTRail.Click += new System.EventHandler(this.btn_JobAuditTRail_Click);
            // 
            // btn_Clearscreen
            // 
            this.btn_Clearscreen.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_Clearscreen.Image = ((System.Drawing.Image)(resources.GetObject("btn_Clearscreen.Image")));
            this.btn_Clearscreen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Clearscreen.Location = new System.Drawing.Point(1157, 25);
            this.btn_Clearscreen.Name = "btn_Clearscreen";
            this.btn_Clearscreen.Size = new System.Drawing.Size(70, 26);
            this.btn_Clearscreen.TabIndex = 148;
            this.btn_Clearscreen.Text = "Refresh";
            this.btn_Clearscreen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Clearscreen.UseVisualStyleBackColor = false;
            this.btn_Clearscreen.Click += new System.EventHandler(this.btn_Clearscreen_Click);
            // 
            // cmb_JobLocation
            // 
            this.cmb_JobLocation.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmb_JobLocation.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_JobLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_JobLocation.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmb_JobLocation.FormattingEnabled = true;
            this.cmb_JobLocation.IntegralHeight = false;
            this.cmb_JobLocation.Location = new System.Drawing.Point(81, 342);
            this.cmb_JobLocation.MaxDropDownItems = 5;
            this.cmb_JobLocation.Name = "cmb_JobLocation";
            this.cmb_JobLocation.Size = new System.Drawing.Size(194, 21);
            this.cmb_JobLocation.TabIndex = 15;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(10, 345);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 19);
            this.label1.TabIndex = 150;
            this.label1.Text = "Job Loc.";
            // 
            // frm_Job
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(1174, 523);
            this.Controls.Add(this.cmb_JobLocation);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_Clearscreen);
            this.Controls.Add(this.btn_JobAuditTRail);
            this.Controls.Add(this.Chk_DuplicateRecord);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btn_SearchJobs);
            this.Controls.Add(this.lbl_LastSaved);
            this.Controls.Add(this.txt_JobId);
            this.Controls.Add(this.lbl_Message2);
            this.Controls.Add(this.dgv_JobDetails);
            this.Controls.Add(this.grp_PayDetail);
            this.Controls.Add(this.grp_RecDetail);
            this.Controls.Add(this.grp_InvDetails);
            this.Controls.Add(this.lbl_Message);
            this.Controls.Add(this.rtxt_Remarks);
            this.Controls.Add(this.chk_InactiveJob);
            this.Controls.Add(this.lbl_Remarks);
            this.Controls.Add(this.txt_DocNo);
            this.Controls.Add(this.lbl_DocNo);
            this.Controls.Add(this.txt_ShipDetail);
            this.Controls.Add(this.lbl_ShipDetail);
            this.Controls.Add(this.grp_Info);
            this.Controls.Add(this.btn_RefreshDest);
            this.Controls.Add(this.cmb_Dest);
            this.Controls.Add(this.btn_RefreshOrigin);
            this.Controls.Add(this.cmb_Origin);
            this.Controls.Add(this.lbl_Dest);
            this.Controls.Add(this.lbl_Origin);
            this.Controls.Add(this.cmb_Mode);
            this.Controls.Add(this.lbl_Mode);
            this.Controls.Add(this.cmb_Type);
            this.Controls.Add(this.lbl_Type);
            this.Controls.Add(this.cmb_ImpExp);
            this.Controls.Add(this.txt_Vol);
            this.Controls.Add(this.txt_Wt);
            this.Controls.Add(this.lbl_Vol);
            this.Controls.Add(this.lbl_ImpExp);
            this.Controls.Add(this.lbl_Wt);
            this.Controls.Add(this.txt_NoOfPckg);
            this.Controls.Add(this.lbl_NoOfPckg);
            this.Controls.Add(this.btn_RefreshBill);
            this.Controls.Add(this.cmb_StrgLoc);
            this.Controls.Add(this.lbl_StrgLoc);
            this.Controls.Add(this.txt_Bill);
            this.Controls.Add(this.lbl_Bill);
            this.Controls.Add(this.cmb_CargoType);
            this.Controls.Add(this.lbl_CargoType);
            this.Controls.Add(this.btn_RefreshInv);
            this.Controls.Add(this.txt_InvTo);
            this.Controls.Add(this.lbl_InvTo);
            this.Controls.Add(this.cmb_Cust);
            this.Controls.Add(this.cmb_Job);
            this.Controls.Add(this.lbl_Job);
            this.Controls.Add(this.lbl_Cust);
            this.Controls.Add(this.dtp_JobDate);
            this.Controls.Add(this.lbl_JobDate);
            this.Controls.Add(this.lbl_JobNoValue);
            this.Controls.Add(this.lbl_JobNo);
            this.Name = "frm_Job";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Job";
            this.Activated += new System.EventHandler(this.frm_Job_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Job_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_Job_FormClosed);
            this.Load += new System.EventHandler(this.frm_Job_Load);
            this.grp_Info.ResumeLayout(false);
            this.grp_Info.PerformLayout();
            this.grp_InvDetails.ResumeLayout(false);
            this.grp_InvDetails.PerformLayout();
            this.grp_RecDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_RecDetails)).EndInit();
            this.grp_PayDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_PayDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_JobDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.err_Job)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cmb_Job;
        private System.Windows.Forms.Label lbl_Job;
        private System.Windows.Forms.Label lbl_Cust;
        private System.Windows.Forms.DateTimePicker dtp_JobDate;
        private System.Windows.Forms.Label lbl_JobDate;
        private System.Windows.Forms.Label lbl_JobNoValue;
        private System.Windows.Forms.Label lbl_JobNo;
        private System.Windows.Forms.ComboBox cmb_Cust;
        private System.Windows.Forms.Label lbl_InvTo;
        private System.Windows.Forms.TextBox txt_InvTo;
        private System.Windows.Forms.Button btn_RefreshInv;
        private System.Windows.Forms.Label lbl_CargoType;
        private System.Windows.Forms.ComboBox cmb_CargoType;
        private System.Windows.Forms.Label lbl_Bill;
        private System.Windows.Forms.TextBox txt_Bill;
        private System.Windows.Forms.Label lbl_StrgLoc;
        private System.Windows.Forms.ComboBox cmb_StrgLoc;
        private System.Windows.Forms.Button btn_RefreshBill;
        private System.Windows.Forms.Label lbl_NoOfPckg;
        private System.Windows.Forms.TextBox txt_NoOfPckg;
        private System.Windows.Forms.Label lbl_Wt;
        private System.Windows.Forms.Label lbl_ImpExp;
        private System.Windows.Forms.Label lbl_Vol;
        private System.Windows.Forms.TextBox txt_Wt;
        private System.Windows.Forms.TextBox txt_Vol;
        private System.Windows.Forms.ComboBox cmb_ImpExp;
        private System.Windows.Forms.Label lbl_Type;
        private System.Windows.Forms.ComboBox cmb_Type;
        private System.Windows.Forms.ComboBox cmb_Mode;
        private System.Windows.Forms.Label lbl_Mode;
        private System.Windows.Forms.Label lbl_Origin;
        private System.Windows.Forms.Label lbl_Dest;
        private System.Windows.Forms.Button btn_RefreshOrigin;
        private System.Windows.Forms.ComboBox cmb_Origin;
        private System.Windows.Forms.Button btn_RefreshDest;
        private System.Windows.Forms.ComboBox cmb_Dest;
        private System.Windows.Forms.GroupBox grp_Info;
        private System.Windows.Forms.Label lbl_EditDate;
        private System.Windows.Forms.Label lbl_AddDate;
        private System.Windows.Forms.Label lbl_EditByName;
        private System.Windows.Forms.Label lbl_AddByName;
        private System.Windows.Forms.Label lbl_EditBy;
        private System.Windows.Forms.Label lbl_AddBy;
        private System.Windows.Forms.Label lbl_ShipDetail;
        private System.Windows.Forms.TextBox txt_ShipDetail;
        private System.Windows.Forms.Label lbl_DocNo;
        private System.Windows.Forms.TextBox txt_DocNo;
        private System.Windows.Forms.Label lbl_Remarks;
        private System.Windows.Forms.CheckBox chk_InactiveJob;
        private System.Windows.Forms.Label lbl_Message;
        private System.Windows.Forms.GroupBox grp_InvDetails;
        private System.Windows.Forms.Label lbl_InvStatusValue;
        private System.Windows.Forms.Label lbl_InvStatus;
        private System.Windows.Forms.Label lbl_InvDateValue;
        private System.Windows.Forms.Label lbl_InvDate;
        private System.Windows.Forms.Label lbl_InvRefValue;
        private System.Windows.Forms.Label lbl_InvRef;
        private System.Windows.Forms.GroupBox grp_RecDetail;
        private System.Windows.Forms.GroupBox grp_PayDetail;
        private System.Windows.Forms.DataGridView dgv_PayDetails;
        private System.Windows.Forms.DataGridView dgv_RecDetails;
        private System.Windows.Forms.DataGridView dgv_JobDetails;
        private System.Windows.Forms.Label lbl_Message2;
        private System.Windows.Forms.ErrorProvider err_Job;
        private System.Windows.Forms.TextBox txt_JobId;
        private System.Windows.Forms.RichTextBox rtxt_Remarks;
        private System.Windows.Forms.Label lbl_LastSaved;
        private System.Windows.Forms.Button btn_SearchJobs;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btn_DeliveryNote;
        private Cachedcrpt_StatementOfAccount cachedcrpt_StatementOfAccount1;
        private Cachedcrpt_StatementOfAccount cachedcrpt_StatementOfAccount2;
        private System.Windows.Forms.CheckBox Chk_DuplicateRecord;
        private System.Windows.Forms.Button btn_JobAuditTRail;
        private System.Windows.Forms.Button btn_Clearscreen;
        private System.Windows.Forms.ComboBox cmb_JobLocation;
        private System.Windows.Forms.Label label1;
    }
}
