namespace TELSATOR
{
    partial class frm_ProformaInvoiceSearch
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
            this.lbl_InvRef = new System.Windows.Forms.Label();
            this.txt_InvRef = new System.Windows.Forms.TextBox();
            this.lbl_JobRef = new System.Windows.Forms.Label();
            this.txt_JobRef = new System.Windows.Forms.TextBox();
            this.lbl_TypeNo = new System.Windows.Forms.Label();
            this.txt_TypeNo = new System.Windows.Forms.TextBox();
            this.lbl_InvType = new System.Windows.Forms.Label();
            this.cmb_InvType = new System.Windows.Forms.ComboBox();
            this.lbl_Cust = new System.Windows.Forms.Label();
            this.cmb_Cust = new System.Windows.Forms.ComboBox();
            this.lbl_InvTo = new System.Windows.Forms.Label();
            this.cmb_InvTo = new System.Windows.Forms.ComboBox();
            this.lbl_StrgLoc = new System.Windows.Forms.Label();
            this.cmb_StrgLoc = new System.Windows.Forms.ComboBox();
            this.lbl_Carrier = new System.Windows.Forms.Label();
            this.cmb_Carrier = new System.Windows.Forms.ComboBox();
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
            this.label1 = new System.Windows.Forms.Label();
            this.cmb_Shipment = new System.Windows.Forms.ComboBox();
            this.lblJobLocation = new System.Windows.Forms.Label();
            this.cmb_JobLocation = new System.Windows.Forms.ComboBox();
            this.chk_ActiveInv = new System.Windows.Forms.CheckBox();
            this.chk_InvOnHold = new System.Windows.Forms.CheckBox();
            this.chk_Temporary = new System.Windows.Forms.CheckBox();
            this.chk_IsInvoiceCreated = new System.Windows.Forms.CheckBox();
            this.chk_NotInvoiceCreated = new System.Windows.Forms.CheckBox();
            this.rdb_All = new System.Windows.Forms.RadioButton();
            this.rdb_Paid = new System.Windows.Forms.RadioButton();
            this.rdb_Unpaid = new System.Windows.Forms.RadioButton();
            this.rdb_Minus = new System.Windows.Forms.RadioButton();
            this.lbl_GetTop = new System.Windows.Forms.Label();
            this.txt_TopN = new System.Windows.Forms.TextBox();
            this.lbl_GetTop2 = new System.Windows.Forms.Label();
            this.grp_InvDate = new System.Windows.Forms.GroupBox();
            this.chk_InvDate = new System.Windows.Forms.CheckBox();
            this.lbl_InvFromDate = new System.Windows.Forms.Label();
            this.dtp_From1 = new System.Windows.Forms.DateTimePicker();
            this.lbl_InvToDate = new System.Windows.Forms.Label();
            this.dtp_To1 = new System.Windows.Forms.DateTimePicker();
            this.grp_JobDate = new System.Windows.Forms.GroupBox();
            this.chk_JobDate = new System.Windows.Forms.CheckBox();
            this.lbl_JobFromDate = new System.Windows.Forms.Label();
            this.dtp_From2 = new System.Windows.Forms.DateTimePicker();
            this.lbl_JobToDate = new System.Windows.Forms.Label();
            this.dtp_To2 = new System.Windows.Forms.DateTimePicker();
            this.grp_InvAddDate = new System.Windows.Forms.GroupBox();
            this.chk_InvAddDate = new System.Windows.Forms.CheckBox();
            this.dtp_From3 = new System.Windows.Forms.DateTimePicker();
            this.dtp_To3 = new System.Windows.Forms.DateTimePicker();
            this.grp_InvEditDate = new System.Windows.Forms.GroupBox();
            this.chk_InvEditDate = new System.Windows.Forms.CheckBox();
            this.dtp_From4 = new System.Windows.Forms.DateTimePicker();
            this.dtp_To4 = new System.Windows.Forms.DateTimePicker();
            this.pnl_RowNo = new System.Windows.Forms.Panel();
            this.lbl_NumOfRows = new System.Windows.Forms.Label();
            this.btn_Search = new System.Windows.Forms.Button();
            this.btn_ExpToExcl = new System.Windows.Forms.Button();
            this.btn_Preview = new System.Windows.Forms.Button();
            this.btn_Close = new System.Windows.Forms.Button();
            this.dgv_Invoices = new System.Windows.Forms.DataGridView();
            this._extender = new GridViewExtensions.DataGridFilterExtender(this.components);
            this.dgv_InvoiceFooter = new System.Windows.Forms.DataGridView();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.rec_Shape = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.grp_JobSearch.SuspendLayout();
            this.grp_InvDate.SuspendLayout();
            this.grp_JobDate.SuspendLayout();
            this.grp_InvAddDate.SuspendLayout();
            this.grp_InvEditDate.SuspendLayout();
            this.pnl_RowNo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Invoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_InvoiceFooter)).BeginInit();
            this.SuspendLayout();
            // 
            // grp_JobSearch
            // 
            this.grp_JobSearch.Controls.Add(this.lbl_InvRef);
            this.grp_JobSearch.Controls.Add(this.txt_InvRef);
            this.grp_JobSearch.Controls.Add(this.lbl_JobRef);
            this.grp_JobSearch.Controls.Add(this.txt_JobRef);
            this.grp_JobSearch.Controls.Add(this.lbl_TypeNo);
            this.grp_JobSearch.Controls.Add(this.txt_TypeNo);
            this.grp_JobSearch.Controls.Add(this.lbl_InvType);
            this.grp_JobSearch.Controls.Add(this.cmb_InvType);
            this.grp_JobSearch.Controls.Add(this.lbl_Cust);
            this.grp_JobSearch.Controls.Add(this.cmb_Cust);
            this.grp_JobSearch.Controls.Add(this.lbl_InvTo);
            this.grp_JobSearch.Controls.Add(this.cmb_InvTo);
            this.grp_JobSearch.Controls.Add(this.lbl_StrgLoc);
            this.grp_JobSearch.Controls.Add(this.cmb_StrgLoc);
            this.grp_JobSearch.Controls.Add(this.lbl_Carrier);
            this.grp_JobSearch.Controls.Add(this.cmb_Carrier);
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
            this.grp_JobSearch.Controls.Add(this.label1);
            this.grp_JobSearch.Controls.Add(this.cmb_Shipment);
            this.grp_JobSearch.Controls.Add(this.lblJobLocation);
            this.grp_JobSearch.Controls.Add(this.cmb_JobLocation);
            this.grp_JobSearch.Controls.Add(this.chk_ActiveInv);
            this.grp_JobSearch.Controls.Add(this.chk_InvOnHold);
            this.grp_JobSearch.Controls.Add(this.chk_Temporary);
            this.grp_JobSearch.Controls.Add(this.chk_IsInvoiceCreated);
            this.grp_JobSearch.Controls.Add(this.chk_NotInvoiceCreated);
            this.grp_JobSearch.Controls.Add(this.rdb_All);
            this.grp_JobSearch.Controls.Add(this.rdb_Paid);
            this.grp_JobSearch.Controls.Add(this.rdb_Unpaid);
            this.grp_JobSearch.Controls.Add(this.rdb_Minus);
            this.grp_JobSearch.Controls.Add(this.lbl_GetTop);
            this.grp_JobSearch.Controls.Add(this.txt_TopN);
            this.grp_JobSearch.Controls.Add(this.lbl_GetTop2);
            this.grp_JobSearch.Controls.Add(this.grp_InvDate);
            this.grp_JobSearch.Controls.Add(this.grp_JobDate);
            this.grp_JobSearch.Controls.Add(this.grp_InvAddDate);
            this.grp_JobSearch.Controls.Add(this.grp_InvEditDate);
            this.grp_JobSearch.Controls.Add(this.pnl_RowNo);
            this.grp_JobSearch.Controls.Add(this.btn_Search);
            this.grp_JobSearch.Controls.Add(this.btn_ExpToExcl);
            this.grp_JobSearch.Controls.Add(this.btn_Preview);
            this.grp_JobSearch.Controls.Add(this.btn_Close);
            this.grp_JobSearch.Location = new System.Drawing.Point(7, 7);
            this.grp_JobSearch.Name = "grp_JobSearch";
            this.grp_JobSearch.Size = new System.Drawing.Size(1070, 284);
            this.grp_JobSearch.TabIndex = 0;
            this.grp_JobSearch.TabStop = false;
            // 
            // lbl_InvRef
            // 
            this.lbl_InvRef.AutoSize = true;
            this.lbl_InvRef.Location = new System.Drawing.Point(10, 23);
            this.lbl_InvRef.Name = "lbl_InvRef";
            this.lbl_InvRef.Size = new System.Drawing.Size(70, 13);
            this.lbl_InvRef.TabIndex = 1;
            this.lbl_InvRef.Text = "Invoice ref";
            // 
            // txt_InvRef
            // 
            this.txt_InvRef.Location = new System.Drawing.Point(100, 20);
            this.txt_InvRef.Name = "txt_InvRef";
            this.txt_InvRef.Size = new System.Drawing.Size(160, 20);
            this.txt_InvRef.TabIndex = 2;
            // 
            // lbl_JobRef
            // 
            this.lbl_JobRef.AutoSize = true;
            this.lbl_JobRef.Location = new System.Drawing.Point(10, 50);
            this.lbl_JobRef.Name = "lbl_JobRef";
            this.lbl_JobRef.Size = new System.Drawing.Size(46, 13);
            this.lbl_JobRef.TabIndex = 3;
            this.lbl_JobRef.Text = "Job ref";
            // 
            // txt_JobRef
            // 
            this.txt_JobRef.Location = new System.Drawing.Point(100, 47);
            this.txt_JobRef.Name = "txt_JobRef";
            this.txt_JobRef.Size = new System.Drawing.Size(160, 20);
            this.txt_JobRef.TabIndex = 4;
            // 
            // lbl_TypeNo
            // 
            this.lbl_TypeNo.AutoSize = true;
            this.lbl_TypeNo.Location = new System.Drawing.Point(10, 77);
            this.lbl_TypeNo.Name = "lbl_TypeNo";
            this.lbl_TypeNo.Size = new System.Drawing.Size(46, 13);
            this.lbl_TypeNo.TabIndex = 5;
            this.lbl_TypeNo.Text = "Type no";
            // 
            // txt_TypeNo
            // 
            this.txt_TypeNo.Location = new System.Drawing.Point(100, 74);
            this.txt_TypeNo.Name = "txt_TypeNo";
            this.txt_TypeNo.Size = new System.Drawing.Size(160, 20);
            this.txt_TypeNo.TabIndex = 6;
            // 
            // lbl_InvType
            // 
            this.lbl_InvType.AutoSize = true;
            this.lbl_InvType.Location = new System.Drawing.Point(10, 104);
            this.lbl_InvType.Name = "lbl_InvType";
            this.lbl_InvType.Size = new System.Drawing.Size(76, 13);
            this.lbl_InvType.TabIndex = 7;
            this.lbl_InvType.Text = "Invoice type";
            // 
            // cmb_InvType
            // 
            this.cmb_InvType.FormattingEnabled = true;
            this.cmb_InvType.Location = new System.Drawing.Point(100, 101);
            this.cmb_InvType.Name = "cmb_InvType";
            this.cmb_InvType.Size = new System.Drawing.Size(160, 21);
            this.cmb_InvType.TabIndex = 8;
            // 
            // lbl_Cust
            // 
            this.lbl_Cust.AutoSize = true;
            this.lbl_Cust.Location = new System.Drawing.Point(10, 131);
            this.lbl_Cust.Name = "lbl_Cust";
            this.lbl_Cust.Size = new System.Drawing.Size(52, 13);
            this.lbl_Cust.TabIndex = 9;
            this.lbl_Cust.Text = "Customer";
            // 
            // cmb_Cust
            // 
            this.cmb_Cust.FormattingEnabled = true;
            this.cmb_Cust.Location = new System.Drawing.Point(100, 128);
            this.cmb_Cust.Name = "cmb_Cust";
            this.cmb_Cust.Size = new System.Drawing.Size(160, 21);
            this.cmb_Cust.TabIndex = 10;
            // 
            // lbl_InvTo
            // 
            this.lbl_InvTo.AutoSize = true;
            this.lbl_InvTo.Location = new System.Drawing.Point(10, 158);
            this.lbl_InvTo.Name = "lbl_InvTo";
            this.lbl_InvTo.Size = new System.Drawing.Size(64, 13);
            this.lbl_InvTo.TabIndex = 11;
            this.lbl_InvTo.Text = "Invoice to";
            // 
            // cmb_InvTo
            // 
            this.cmb_InvTo.FormattingEnabled = true;
            this.cmb_InvTo.Location = new System.Drawing.Point(100, 155);
            this.cmb_InvTo.Name = "cmb_InvTo";
            this.cmb_InvTo.Size = new System.Drawing.Size(160, 21);
            this.cmb_InvTo.TabIndex = 12;
            // 
            // lbl_StrgLoc
            // 
            this.lbl_StrgLoc.AutoSize = true;
            this.lbl_StrgLoc.Location = new System.Drawing.Point(280, 23);
            this.lbl_StrgLoc.Name = "lbl_StrgLoc";
            this.lbl_StrgLoc.Size = new System.Drawing.Size(70, 13);
            this.lbl_StrgLoc.TabIndex = 13;
            this.lbl_StrgLoc.Text = "Storage loc";
            // 
            // cmb_StrgLoc
            // 
            this.cmb_StrgLoc.FormattingEnabled = true;
            this.cmb_StrgLoc.Location = new System.Drawing.Point(370, 20);
            this.cmb_StrgLoc.Name = "cmb_StrgLoc";
            this.cmb_StrgLoc.Size = new System.Drawing.Size(160, 21);
            this.cmb_StrgLoc.TabIndex = 14;
            // 
            // lbl_Carrier
            // 
            this.lbl_Carrier.AutoSize = true;
            this.lbl_Carrier.Location = new System.Drawing.Point(280, 50);
            this.lbl_Carrier.Name = "lbl_Carrier";
            this.lbl_Carrier.Size = new System.Drawing.Size(46, 13);
            this.lbl_Carrier.TabIndex = 15;
            this.lbl_Carrier.Text = "Carrier";
            // 
            // cmb_Carrier
            // 
            this.cmb_Carrier.FormattingEnabled = true;
            this.cmb_Carrier.Location = new System.Drawing.Point(370, 47);
            this.cmb_Carrier.Name = "cmb_Carrier";
            this.cmb_Carrier.Size = new System.Drawing.Size(160, 21);
            this.cmb_Carrier.TabIndex = 16;
            // 
            // lbl_JobType
            // 
            this.lbl_JobType.AutoSize = true;
            this.lbl_JobType.Location = new System.Drawing.Point(280, 77);
            this.lbl_JobType.Name = "lbl_JobType";
            this.lbl_JobType.Size = new System.Drawing.Size(52, 13);
            this.lbl_JobType.TabIndex = 17;
            this.lbl_JobType.Text = "Job type";
            // 
            // cmb_JobType
            // 
            this.cmb_JobType.FormattingEnabled = true;
            this.cmb_JobType.Location = new System.Drawing.Point(370, 74);
            this.cmb_JobType.Name = "cmb_JobType";
            this.cmb_JobType.Size = new System.Drawing.Size(160, 21);
            this.cmb_JobType.TabIndex = 18;
            // 
            // lbl_ImpExp
            // 
            this.lbl_ImpExp.AutoSize = true;
            this.lbl_ImpExp.Location = new System.Drawing.Point(280, 104);
            this.lbl_ImpExp.Name = "lbl_ImpExp";
            this.lbl_ImpExp.Size = new System.Drawing.Size(58, 13);
            this.lbl_ImpExp.TabIndex = 19;
            this.lbl_ImpExp.Text = "Imp / Exp";
            // 
            // cmb_ImpExp
            // 
            this.cmb_ImpExp.FormattingEnabled = true;
            this.cmb_ImpExp.Location = new System.Drawing.Point(370, 101);
            this.cmb_ImpExp.Name = "cmb_ImpExp";
            this.cmb_ImpExp.Size = new System.Drawing.Size(160, 21);
            this.cmb_ImpExp.TabIndex = 20;
            // 
            // lbl_Type
            // 
            this.lbl_Type.AutoSize = true;
            this.lbl_Type.Location = new System.Drawing.Point(280, 131);
            this.lbl_Type.Name = "lbl_Type";
            this.lbl_Type.Size = new System.Drawing.Size(28, 13);
            this.lbl_Type.TabIndex = 21;
            this.lbl_Type.Text = "Type";
            // 
            // cmb_Type
            // 
            this.cmb_Type.FormattingEnabled = true;
            this.cmb_Type.Location = new System.Drawing.Point(370, 128);
            this.cmb_Type.Name = "cmb_Type";
            this.cmb_Type.Size = new System.Drawing.Size(160, 21);
            this.cmb_Type.TabIndex = 22;
            // 
            // lbl_Mode
            // 
            this.lbl_Mode.AutoSize = true;
            this.lbl_Mode.Location = new System.Drawing.Point(280, 158);
            this.lbl_Mode.Name = "lbl_Mode";
            this.lbl_Mode.Size = new System.Drawing.Size(28, 13);
            this.lbl_Mode.TabIndex = 23;
            this.lbl_Mode.Text = "Mode";
            // 
            // cmb_Mode
            // 
            this.cmb_Mode.FormattingEnabled = true;
            this.cmb_Mode.Location = new System.Drawing.Point(370, 155);
            this.cmb_Mode.Name = "cmb_Mode";
            this.cmb_Mode.Size = new System.Drawing.Size(160, 21);
            this.cmb_Mode.TabIndex = 24;
            // 
            // lbl_CargoType
            // 
            this.lbl_CargoType.AutoSize = true;
            this.lbl_CargoType.Location = new System.Drawing.Point(550, 23);
            this.lbl_CargoType.Name = "lbl_CargoType";
            this.lbl_CargoType.Size = new System.Drawing.Size(64, 13);
            this.lbl_CargoType.TabIndex = 25;
            this.lbl_CargoType.Text = "Cargo type";
            // 
            // cmb_CargoType
            // 
            this.cmb_CargoType.FormattingEnabled = true;
            this.cmb_CargoType.Location = new System.Drawing.Point(640, 20);
            this.cmb_CargoType.Name = "cmb_CargoType";
            this.cmb_CargoType.Size = new System.Drawing.Size(160, 21);
            this.cmb_CargoType.TabIndex = 26;
            // 
            // lbl_ArvFrom
            // 
            this.lbl_ArvFrom.AutoSize = true;
            this.lbl_ArvFrom.Location = new System.Drawing.Point(550, 50);
            this.lbl_ArvFrom.Name = "lbl_ArvFrom";
            this.lbl_ArvFrom.Size = new System.Drawing.Size(40, 13);
            this.lbl_ArvFrom.TabIndex = 27;
            this.lbl_ArvFrom.Text = "Origin";
            // 
            // cmb_ArvFrom
            // 
            this.cmb_ArvFrom.FormattingEnabled = true;
            this.cmb_ArvFrom.Location = new System.Drawing.Point(640, 47);
            this.cmb_ArvFrom.Name = "cmb_ArvFrom";
            this.cmb_ArvFrom.Size = new System.Drawing.Size(160, 21);
            this.cmb_ArvFrom.TabIndex = 28;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(550, 77);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 29;
            this.label1.Text = "Shipment";
            // 
            // cmb_Shipment
            // 
            this.cmb_Shipment.FormattingEnabled = true;
            this.cmb_Shipment.Location = new System.Drawing.Point(640, 74);
            this.cmb_Shipment.Name = "cmb_Shipment";
            this.cmb_Shipment.Size = new System.Drawing.Size(160, 21);
            this.cmb_Shipment.TabIndex = 30;
            // 
            // lblJobLocation
            // 
            this.lblJobLocation.AutoSize = true;
            this.lblJobLocation.Location = new System.Drawing.Point(550, 104);
            this.lblJobLocation.Name = "lblJobLocation";
            this.lblJobLocation.Size = new System.Drawing.Size(76, 13);
            this.lblJobLocation.TabIndex = 31;
            this.lblJobLocation.Text = "Job location";
            // 
            // cmb_JobLocation
            // 
            this.cmb_JobLocation.FormattingEnabled = true;
            this.cmb_JobLocation.Location = new System.Drawing.Point(640, 101);
            this.cmb_JobLocation.Name = "cmb_JobLocation";
            this.cmb_JobLocation.Size = new System.Drawing.Size(160, 21);
            this.cmb_JobLocation.TabIndex = 32;
            // 
            // chk_ActiveInv
            // 
            this.chk_ActiveInv.AutoSize = true;
            this.chk_ActiveInv.Location = new System.Drawing.Point(830, 20);
            this.chk_ActiveInv.Name = "chk_ActiveInv";
            this.chk_ActiveInv.Size = new System.Drawing.Size(62, 17);
            this.chk_ActiveInv.TabIndex = 33;
            this.chk_ActiveInv.Text = "Active";
            this.chk_ActiveInv.UseVisualStyleBackColor = true;
            // 
            // chk_InvOnHold
            // 
            this.chk_InvOnHold.AutoSize = true;
            this.chk_InvOnHold.Location = new System.Drawing.Point(950, 20);
            this.chk_InvOnHold.Name = "chk_InvOnHold";
            this.chk_InvOnHold.Size = new System.Drawing.Size(69, 17);
            this.chk_InvOnHold.TabIndex = 34;
            this.chk_InvOnHold.Text = "On hold";
            this.chk_InvOnHold.UseVisualStyleBackColor = true;
            // 
            // chk_Temporary
            // 
            this.chk_Temporary.AutoSize = true;
            this.chk_Temporary.Location = new System.Drawing.Point(830, 43);
            this.chk_Temporary.Name = "chk_Temporary";
            this.chk_Temporary.Size = new System.Drawing.Size(83, 17);
            this.chk_Temporary.TabIndex = 35;
            this.chk_Temporary.Text = "Temporary";
            this.chk_Temporary.UseVisualStyleBackColor = true;
            // 
            // chk_IsInvoiceCreated
            // 
            this.chk_IsInvoiceCreated.AutoSize = true;
            this.chk_IsInvoiceCreated.Location = new System.Drawing.Point(830, 66);
            this.chk_IsInvoiceCreated.Name = "chk_IsInvoiceCreated";
            this.chk_IsInvoiceCreated.Size = new System.Drawing.Size(125, 17);
            this.chk_IsInvoiceCreated.TabIndex = 36;
            this.chk_IsInvoiceCreated.Text = "Invoice created";
            this.chk_IsInvoiceCreated.UseVisualStyleBackColor = true;
            // 
            // chk_NotInvoiceCreated
            // 
            this.chk_NotInvoiceCreated.AutoSize = true;
            this.chk_NotInvoiceCreated.Location = new System.Drawing.Point(950, 66);
            this.chk_NotInvoiceCreated.Name = "chk_NotInvoiceCreated";
            this.chk_NotInvoiceCreated.Size = new System.Drawing.Size(90, 17);
            this.chk_NotInvoiceCreated.TabIndex = 37;
            this.chk_NotInvoiceCreated.Text = "No invoice";
            this.chk_NotInvoiceCreated.UseVisualStyleBackColor = true;
            // 
            // rdb_All
            // 
            this.rdb_All.AutoSize = true;
            this.rdb_All.Location = new System.Drawing.Point(830, 92);
            this.rdb_All.Name = "rdb_All";
            this.rdb_All.Size = new System.Drawing.Size(41, 17);
            this.rdb_All.TabIndex = 38;
            this.rdb_All.Text = "All";
            this.rdb_All.UseVisualStyleBackColor = true;
            // 
            // rdb_Paid
            // 
            this.rdb_Paid.AutoSize = true;
            this.rdb_Paid.Location = new System.Drawing.Point(950, 92);
            this.rdb_Paid.Name = "rdb_Paid";
            this.rdb_Paid.Size = new System.Drawing.Size(48, 17);
            this.rdb_Paid.TabIndex = 39;
            this.rdb_Paid.Text = "Paid";
            this.rdb_Paid.UseVisualStyleBackColor = true;
            this.rdb_Paid.CheckedChanged += new System.EventHandler(this.rdb_Paid_CheckedChanged);
            // 
            // rdb_Unpaid
            // 
            this.rdb_Unpaid.AutoSize = true;
            this.rdb_Unpaid.Location = new System.Drawing.Point(830, 115);
            this.rdb_Unpaid.Name = "rdb_Unpaid";
            this.rdb_Unpaid.Size = new System.Drawing.Size(62, 17);
            this.rdb_Unpaid.TabIndex = 40;
            this.rdb_Unpaid.Text = "Unpaid";
            this.rdb_Unpaid.UseVisualStyleBackColor = true;
            // 
            // rdb_Minus
            // 
            this.rdb_Minus.AutoSize = true;
            this.rdb_Minus.Location = new System.Drawing.Point(950, 115);
            this.rdb_Minus.Name = "rdb_Minus";
            this.rdb_Minus.Size = new System.Drawing.Size(55, 17);
            this.rdb_Minus.TabIndex = 41;
            this.rdb_Minus.Text = "Minus";
            this.rdb_Minus.UseVisualStyleBackColor = true;
            // 
            // lbl_GetTop
            // 
            this.lbl_GetTop.AutoSize = true;
            this.lbl_GetTop.Location = new System.Drawing.Point(830, 144);
            this.lbl_GetTop.Name = "lbl_GetTop";
            this.lbl_GetTop.Size = new System.Drawing.Size(46, 13);
            this.lbl_GetTop.TabIndex = 42;
            this.lbl_GetTop.Text = "Get top";
            // 
            // txt_TopN
            // 
            this.txt_TopN.Location = new System.Drawing.Point(880, 141);
            this.txt_TopN.Name = "txt_TopN";
            this.txt_TopN.Size = new System.Drawing.Size(50, 20);
            this.txt_TopN.TabIndex = 43;
            this.txt_TopN.Text = "100";
            this.txt_TopN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_TopN.Leave += new System.EventHandler(this.txt_TopN_Leave);
            // 
            // lbl_GetTop2
            // 
            this.lbl_GetTop2.AutoSize = true;
            this.lbl_GetTop2.Location = new System.Drawing.Point(935, 144);
            this.lbl_GetTop2.Name = "lbl_GetTop2";
            this.lbl_GetTop2.Size = new System.Drawing.Size(28, 13);
            this.lbl_GetTop2.TabIndex = 44;
            this.lbl_GetTop2.Text = "rows";
            // 
            // grp_InvDate
            // 
            this.grp_InvDate.Controls.Add(this.chk_InvDate);
            this.grp_InvDate.Controls.Add(this.lbl_InvFromDate);
            this.grp_InvDate.Controls.Add(this.dtp_From1);
            this.grp_InvDate.Controls.Add(this.lbl_InvToDate);
            this.grp_InvDate.Controls.Add(this.dtp_To1);
            this.grp_InvDate.Location = new System.Drawing.Point(10, 182);
            this.grp_InvDate.Name = "grp_InvDate";
            this.grp_InvDate.Size = new System.Drawing.Size(340, 44);
            this.grp_InvDate.TabIndex = 45;
            this.grp_InvDate.TabStop = false;
            // 
            // chk_InvDate
            // 
            this.chk_InvDate.AutoSize = true;
            this.chk_InvDate.Location = new System.Drawing.Point(6, 17);
            this.chk_InvDate.Name = "chk_InvDate";
            this.chk_InvDate.Size = new System.Drawing.Size(83, 17);
            this.chk_InvDate.TabIndex = 46;
            this.chk_InvDate.Text = "Inv. date";
            this.chk_InvDate.UseVisualStyleBackColor = true;
            this.chk_InvDate.CheckedChanged += new System.EventHandler(this.chk_InvDate_CheckedChanged);
            // 
            // lbl_InvFromDate
            // 
            this.lbl_InvFromDate.AutoSize = true;
            this.lbl_InvFromDate.Location = new System.Drawing.Point(108, 19);
            this.lbl_InvFromDate.Name = "lbl_InvFromDate";
            this.lbl_InvFromDate.Size = new System.Drawing.Size(16, 13);
            this.lbl_InvFromDate.TabIndex = 47;
            this.lbl_InvFromDate.Text = "Fr";
            // 
            // dtp_From1
            // 
            this.dtp_From1.Enabled = false;
            this.dtp_From1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_From1.Location = new System.Drawing.Point(126, 16);
            this.dtp_From1.Name = "dtp_From1";
            this.dtp_From1.Size = new System.Drawing.Size(95, 20);
            this.dtp_From1.TabIndex = 48;
            // 
            // lbl_InvToDate
            // 
            this.lbl_InvToDate.AutoSize = true;
            this.lbl_InvToDate.Location = new System.Drawing.Point(223, 19);
            this.lbl_InvToDate.Name = "lbl_InvToDate";
            this.lbl_InvToDate.Size = new System.Drawing.Size(16, 13);
            this.lbl_InvToDate.TabIndex = 49;
            this.lbl_InvToDate.Text = "To";
            // 
            // dtp_To1
            // 
            this.dtp_To1.Enabled = false;
            this.dtp_To1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_To1.Location = new System.Drawing.Point(242, 16);
            this.dtp_To1.Name = "dtp_To1";
            this.dtp_To1.Size = new System.Drawing.Size(95, 20);
            this.dtp_To1.TabIndex = 50;
            // 
            // grp_JobDate
            // 
            this.grp_JobDate.Controls.Add(this.chk_JobDate);
            this.grp_JobDate.Controls.Add(this.lbl_JobFromDate);
            this.grp_JobDate.Controls.Add(this.dtp_From2);
            this.grp_JobDate.Controls.Add(this.lbl_JobToDate);
            this.grp_JobDate.Controls.Add(this.dtp_To2);
            this.grp_JobDate.Location = new System.Drawing.Point(355, 182);
            this.grp_JobDate.Name = "grp_JobDate";
            this.grp_JobDate.Size = new System.Drawing.Size(340, 44);
            this.grp_JobDate.TabIndex = 51;
            this.grp_JobDate.TabStop = false;
            // 
            // chk_JobDate
            // 
            this.chk_JobDate.AutoSize = true;
            this.chk_JobDate.Location = new System.Drawing.Point(6, 17);
            this.chk_JobDate.Name = "chk_JobDate";
            this.chk_JobDate.Size = new System.Drawing.Size(76, 17);
            this.chk_JobDate.TabIndex = 52;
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
            this.lbl_JobFromDate.TabIndex = 53;
            this.lbl_JobFromDate.Text = "Fr";
            // 
            // dtp_From2
            // 
            this.dtp_From2.Enabled = false;
            this.dtp_From2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_From2.Location = new System.Drawing.Point(126, 16);
            this.dtp_From2.Name = "dtp_From2";
            this.dtp_From2.Size = new System.Drawing.Size(95, 20);
            this.dtp_From2.TabIndex = 54;
            // 
            // lbl_JobToDate
            // 
            this.lbl_JobToDate.AutoSize = true;
            this.lbl_JobToDate.Location = new System.Drawing.Point(223, 19);
            this.lbl_JobToDate.Name = "lbl_JobToDate";
            this.lbl_JobToDate.Size = new System.Drawing.Size(16, 13);
            this.lbl_JobToDate.TabIndex = 55;
            this.lbl_JobToDate.Text = "To";
            // 
            // dtp_To2
            // 
            this.dtp_To2.Enabled = false;
            this.dtp_To2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_To2.Location = new System.Drawing.Point(242, 16);
            this.dtp_To2.Name = "dtp_To2";
            this.dtp_To2.Size = new System.Drawing.Size(95, 20);
            this.dtp_To2.TabIndex = 56;
            // 
            // grp_InvAddDate
            // 
            this.grp_InvAddDate.Controls.Add(this.chk_InvAddDate);
            this.grp_InvAddDate.Controls.Add(this.dtp_From3);
            this.grp_InvAddDate.Controls.Add(this.dtp_To3);
            this.grp_InvAddDate.Location = new System.Drawing.Point(700, 182);
            this.grp_InvAddDate.Name = "grp_InvAddDate";
            this.grp_InvAddDate.Size = new System.Drawing.Size(340, 44);
            this.grp_InvAddDate.TabIndex = 57;
            this.grp_InvAddDate.TabStop = false;
            // 
            // chk_InvAddDate
            // 
            this.chk_InvAddDate.AutoSize = true;
            this.chk_InvAddDate.Location = new System.Drawing.Point(6, 17);
            this.chk_InvAddDate.Name = "chk_InvAddDate";
            this.chk_InvAddDate.Size = new System.Drawing.Size(76, 17);
            this.chk_InvAddDate.TabIndex = 58;
            this.chk_InvAddDate.Text = "Add date";
            this.chk_InvAddDate.UseVisualStyleBackColor = true;
            this.chk_InvAddDate.CheckedChanged += new System.EventHandler(this.chk_InvAddDate_CheckedChanged);
            // 
            // dtp_From3
            // 
            this.dtp_From3.Enabled = false;
            this.dtp_From3.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_From3.Location = new System.Drawing.Point(126, 16);
            this.dtp_From3.Name = "dtp_From3";
            this.dtp_From3.Size = new System.Drawing.Size(95, 20);
            this.dtp_From3.TabIndex = 59;
            // 
            // dtp_To3
            // 
            this.dtp_To3.Enabled = false;
            this.dtp_To3.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_To3.Location = new System.Drawing.Point(242, 16);
            this.dtp_To3.Name = "dtp_To3";
            this.dtp_To3.Size = new System.Drawing.Size(95, 20);
            this.dtp_To3.TabIndex = 60;
            // 
            // grp_InvEditDate
            // 
            this.grp_InvEditDate.Controls.Add(this.chk_InvEditDate);
            this.grp_InvEditDate.Controls.Add(this.dtp_From4);
            this.grp_InvEditDate.Controls.Add(this.dtp_To4);
            this.grp_InvEditDate.Location = new System.Drawing.Point(10, 230);
            this.grp_InvEditDate.Name = "grp_InvEditDate";
            this.grp_InvEditDate.Size = new System.Drawing.Size(340, 44);
            this.grp_InvEditDate.TabIndex = 61;
            this.grp_InvEditDate.TabStop = false;
            // 
            // chk_InvEditDate
            // 
            this.chk_InvEditDate.AutoSize = true;
            this.chk_InvEditDate.Location = new System.Drawing.Point(6, 17);
            this.chk_InvEditDate.Name = "chk_InvEditDate";
            this.chk_InvEditDate.Size = new System.Drawing.Size(83, 17);
            this.chk_InvEditDate.TabIndex = 62;
            this.chk_InvEditDate.Text = "Edit date";
            this.chk_InvEditDate.UseVisualStyleBackColor = true;
            this.chk_InvEditDate.CheckedChanged += new System.EventHandler(this.chk_InvEditDate_CheckedChanged);
            // 
            // dtp_From4
            // 
            this.dtp_From4.Enabled = false;
            this.dtp_From4.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_From4.Location = new System.Drawing.Point(126, 16);
            this.dtp_From4.Name = "dtp_From4";
            this.dtp_From4.Size = new System.Drawing.Size(95, 20);
            this.dtp_From4.TabIndex = 63;
            // 
            // dtp_To4
            // 
            this.dtp_To4.Enabled = false;
            this.dtp_To4.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_To4.Location = new System.Drawing.Point(242, 16);
            this.dtp_To4.Name = "dtp_To4";
            this.dtp_To4.Size = new System.Drawing.Size(95, 20);
            this.dtp_To4.TabIndex = 64;
            // 
            // pnl_RowNo
            // 
            this.pnl_RowNo.Controls.Add(this.lbl_NumOfRows);
            this.pnl_RowNo.Location = new System.Drawing.Point(355, 238);
            this.pnl_RowNo.Name = "pnl_RowNo";
            this.pnl_RowNo.Size = new System.Drawing.Size(200, 28);
            this.pnl_RowNo.TabIndex = 65;
            // 
            // lbl_NumOfRows
            // 
            this.lbl_NumOfRows.AutoSize = true;
            this.lbl_NumOfRows.Location = new System.Drawing.Point(3, 8);
            this.lbl_NumOfRows.Name = "lbl_NumOfRows";
            this.lbl_NumOfRows.Size = new System.Drawing.Size(52, 13);
            this.lbl_NumOfRows.TabIndex = 66;
            this.lbl_NumOfRows.Text = "0 Row(s)";
            // 
            // btn_Search
            // 
            this.btn_Search.Location = new System.Drawing.Point(700, 238);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(80, 28);
            this.btn_Search.TabIndex = 67;
            this.btn_Search.Text = "&Search";
            this.btn_Search.UseVisualStyleBackColor = true;
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // btn_ExpToExcl
            // 
            this.btn_ExpToExcl.Location = new System.Drawing.Point(785, 238);
            this.btn_ExpToExcl.Name = "btn_ExpToExcl";
            this.btn_ExpToExcl.Size = new System.Drawing.Size(80, 28);
            this.btn_ExpToExcl.TabIndex = 68;
            this.btn_ExpToExcl.Text = "&Export";
            this.btn_ExpToExcl.UseVisualStyleBackColor = true;
            this.btn_ExpToExcl.Click += new System.EventHandler(this.btn_ExpToExcl_Click);
            // 
            // btn_Preview
            // 
            this.btn_Preview.Location = new System.Drawing.Point(870, 238);
            this.btn_Preview.Name = "btn_Preview";
            this.btn_Preview.Size = new System.Drawing.Size(80, 28);
            this.btn_Preview.TabIndex = 69;
            this.btn_Preview.Text = "&Preview";
            this.btn_Preview.UseVisualStyleBackColor = true;
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(955, 238);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(80, 28);
            this.btn_Close.TabIndex = 70;
            this.btn_Close.Text = "&Close";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // dgv_Invoices
            // 
            this.dgv_Invoices.AllowUserToAddRows = false;
            this.dgv_Invoices.AllowUserToDeleteRows = false;
            this.dgv_Invoices.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Invoices.Location = new System.Drawing.Point(7, 297);
            this.dgv_Invoices.Name = "dgv_Invoices";
            this.dgv_Invoices.ReadOnly = true;
            this.dgv_Invoices.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Invoices.Size = new System.Drawing.Size(1070, 290);
            this.dgv_Invoices.TabIndex = 71;
            this.dgv_Invoices.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Invoices_CellContentClick);
            this.dgv_Invoices.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Invoices_CellDoubleClick);
            this.dgv_Invoices.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv_Invoices_CellFormatting);
            this.dgv_Invoices.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgv_Invoices_ColumnWidthChanged);
            this.dgv_Invoices.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_Invoices_DataBindingComplete);
            this.dgv_Invoices.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_Invoices_KeyDown);
            // 
            // _extender
            // 
            this._extender.DataGridView = this.dgv_Invoices;
            // 
            // dgv_InvoiceFooter
            // 
            this.dgv_InvoiceFooter.AllowUserToAddRows = false;
            this.dgv_InvoiceFooter.AllowUserToDeleteRows = false;
            this.dgv_InvoiceFooter.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_InvoiceFooter.Location = new System.Drawing.Point(7, 589);
            this.dgv_InvoiceFooter.Name = "dgv_InvoiceFooter";
            this.dgv_InvoiceFooter.ReadOnly = true;
            this.dgv_InvoiceFooter.Size = new System.Drawing.Size(1070, 44);
            this.dgv_InvoiceFooter.TabIndex = 72;
            this.dgv_InvoiceFooter.TabStop = false;
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.rec_Shape});
            this.shapeContainer1.Size = new System.Drawing.Size(1084, 640);
            this.shapeContainer1.TabIndex = 73;
            this.shapeContainer1.TabStop = false;
            // 
            // rec_Shape
            // 
            this.rec_Shape.BackColor = System.Drawing.SystemColors.Control;
            this.rec_Shape.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
            this.rec_Shape.BorderColor = System.Drawing.SystemColors.ScrollBar;
            this.rec_Shape.Location = new System.Drawing.Point(3, 3);
            this.rec_Shape.Name = "rec_Shape";
            this.rec_Shape.Size = new System.Drawing.Size(1078, 291);
            // 
            // frm_ProformaInvoiceSearch
            // 
            this.AcceptButton = this.btn_Search;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1084, 640);
            this.Controls.Add(this.grp_JobSearch);
            this.Controls.Add(this.dgv_Invoices);
            this.Controls.Add(this.dgv_InvoiceFooter);
            this.Controls.Add(this.shapeContainer1);
            this.Name = "frm_ProformaInvoiceSearch";
            this.Text = "Proforma Invoice Search";
            this.Activated += new System.EventHandler(this.frm_ProformaInvoiceSearch_Activated);
            this.Load += new System.EventHandler(this.frm_ProformaInvoiceSearch_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_ProformaInvoiceSearch_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_ProformaInvoiceSearch_FormClosing);
            this.grp_JobSearch.ResumeLayout(false);
            this.grp_JobSearch.PerformLayout();
            this.grp_InvDate.ResumeLayout(false);
            this.grp_InvDate.PerformLayout();
            this.grp_JobDate.ResumeLayout(false);
            this.grp_JobDate.PerformLayout();
            this.grp_InvAddDate.ResumeLayout(false);
            this.grp_InvAddDate.PerformLayout();
            this.grp_InvEditDate.ResumeLayout(false);
            this.grp_InvEditDate.PerformLayout();
            this.pnl_RowNo.ResumeLayout(false);
            this.pnl_RowNo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Invoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_InvoiceFooter)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grp_JobSearch;
        private System.Windows.Forms.Button btn_ExpToExcl;
        private System.Windows.Forms.Button btn_Close;
        private System.Windows.Forms.GroupBox grp_InvEditDate;
        private System.Windows.Forms.DateTimePicker dtp_To4;
        private System.Windows.Forms.DateTimePicker dtp_From4;
        private System.Windows.Forms.CheckBox chk_InvEditDate;
        private System.Windows.Forms.GroupBox grp_InvAddDate;
        private System.Windows.Forms.DateTimePicker dtp_To3;
        private System.Windows.Forms.DateTimePicker dtp_From3;
        private System.Windows.Forms.CheckBox chk_InvAddDate;
        private System.Windows.Forms.Label lbl_GetTop2;
        private System.Windows.Forms.TextBox txt_TopN;
        private System.Windows.Forms.Label lbl_GetTop;
        private System.Windows.Forms.Button btn_Search;
        private System.Windows.Forms.ComboBox cmb_Mode;
        private System.Windows.Forms.Label lbl_Mode;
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
        private System.Windows.Forms.TextBox txt_JobRef;
        private System.Windows.Forms.Label lbl_InvTo;
        private System.Windows.Forms.Label lbl_StrgLoc;
        private System.Windows.Forms.Label lbl_Cust;
        private System.Windows.Forms.Label lbl_JobRef;
        private System.Windows.Forms.CheckBox chk_InvOnHold;
        private System.Windows.Forms.CheckBox chk_ActiveInv;
        private System.Windows.Forms.GroupBox grp_InvDate;
        private System.Windows.Forms.DateTimePicker dtp_To1;
        private System.Windows.Forms.DateTimePicker dtp_From1;
        private System.Windows.Forms.Label lbl_InvToDate;
        private System.Windows.Forms.Label lbl_InvFromDate;
        private System.Windows.Forms.CheckBox chk_InvDate;
        public System.Windows.Forms.DataGridView dgv_Invoices;
        private System.Windows.Forms.GroupBox grp_JobDate;
        private System.Windows.Forms.DateTimePicker dtp_To2;
        private System.Windows.Forms.DateTimePicker dtp_From2;
        private System.Windows.Forms.Label lbl_JobToDate;
        private System.Windows.Forms.Label lbl_JobFromDate;
        private System.Windows.Forms.CheckBox chk_JobDate;
        private System.Windows.Forms.Label lbl_InvRef;
        private System.Windows.Forms.ComboBox cmb_InvType;
        private System.Windows.Forms.Label lbl_InvType;
        private System.Windows.Forms.TextBox txt_InvRef;
        private System.Windows.Forms.ComboBox cmb_Cust;
        private System.Windows.Forms.Label lbl_TypeNo;
        private System.Windows.Forms.ComboBox cmb_StrgLoc;
        private System.Windows.Forms.ComboBox cmb_InvTo;
        private System.Windows.Forms.ComboBox cmb_Carrier;
        private System.Windows.Forms.Label lbl_Carrier;
        private System.Windows.Forms.RadioButton rdb_All;
        private System.Windows.Forms.RadioButton rdb_Unpaid;
        private System.Windows.Forms.RadioButton rdb_Minus;
        private System.Windows.Forms.RadioButton rdb_Paid;
        private System.Windows.Forms.Panel pnl_RowNo;
        private System.Windows.Forms.Label lbl_NumOfRows;
        private GridViewExtensions.DataGridFilterExtender _extender;
        private System.Windows.Forms.TextBox txt_TypeNo;
        private System.Windows.Forms.DataGridView dgv_InvoiceFooter;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rec_Shape;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private System.Windows.Forms.Button btn_Preview;
        private System.Windows.Forms.CheckBox chk_Temporary;
        private System.Windows.Forms.ComboBox cmb_Shipment;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblJobLocation;
        private System.Windows.Forms.ComboBox cmb_JobLocation;
        private System.Windows.Forms.CheckBox chk_IsInvoiceCreated;
        private System.Windows.Forms.CheckBox chk_NotInvoiceCreated;
    }
}
