namespace TELSATOR
{
    partial class frm_JobArchiveSearch
    {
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
            this.lbl_ImpDocNo = new System.Windows.Forms.Label();
            this.txt_ImpDocNo = new System.Windows.Forms.TextBox();
            this.lbl_Cust = new System.Windows.Forms.Label();
            this.cmb_Cust = new System.Windows.Forms.ComboBox();
            this.lbl_StrgLoc = new System.Windows.Forms.Label();
            this.cmb_StrgLoc = new System.Windows.Forms.ComboBox();
            this.lbl_JobType = new System.Windows.Forms.Label();
            this.cmb_JobType = new System.Windows.Forms.ComboBox();
            this.lbl_CargoType = new System.Windows.Forms.Label();
            this.cmb_CargoType = new System.Windows.Forms.ComboBox();
            this.lbl_ImpExp = new System.Windows.Forms.Label();
            this.cmb_ImpExp = new System.Windows.Forms.ComboBox();
            this.lbl_Type = new System.Windows.Forms.Label();
            this.cmb_Type = new System.Windows.Forms.ComboBox();
            this.lbl_Mode = new System.Windows.Forms.Label();
            this.cmb_Mode = new System.Windows.Forms.ComboBox();
            this.lbl_ArvFrom = new System.Windows.Forms.Label();
            this.cmb_ArvFrom = new System.Windows.Forms.ComboBox();
            this.lblJobLocation = new System.Windows.Forms.Label();
            this.cmb_JobLocation = new System.Windows.Forms.ComboBox();
            this.chk_ActiveJob = new System.Windows.Forms.CheckBox();
            this.chk_InactiveJob = new System.Windows.Forms.CheckBox();
            this.chk_Inv = new System.Windows.Forms.CheckBox();
            this.chk_NotInv = new System.Windows.Forms.CheckBox();
            this.chk_InvAct = new System.Windows.Forms.CheckBox();
            this.chk_InvHld = new System.Windows.Forms.CheckBox();
            this.chk_NotProformaInv = new System.Windows.Forms.CheckBox();
            this.lbl_GetTop = new System.Windows.Forms.Label();
            this.txt_TopN = new System.Windows.Forms.TextBox();
            this.lbl_GetTop2 = new System.Windows.Forms.Label();
            this.grp_JobDate = new System.Windows.Forms.GroupBox();
            this.chk_JobDate = new System.Windows.Forms.CheckBox();
            this.lbl_FromDate = new System.Windows.Forms.Label();
            this.dtp_From1 = new System.Windows.Forms.DateTimePicker();
            this.lbl_ToDate1 = new System.Windows.Forms.Label();
            this.dtp_To1 = new System.Windows.Forms.DateTimePicker();
            this.grp_JobAddDate = new System.Windows.Forms.GroupBox();
            this.chk_JobAddDate = new System.Windows.Forms.CheckBox();
            this.dtp_From2 = new System.Windows.Forms.DateTimePicker();
            this.dtp_To2 = new System.Windows.Forms.DateTimePicker();
            this.grp_JobEditDate = new System.Windows.Forms.GroupBox();
            this.chk_JobEditDate = new System.Windows.Forms.CheckBox();
            this.dtp_From3 = new System.Windows.Forms.DateTimePicker();
            this.dtp_To3 = new System.Windows.Forms.DateTimePicker();
            this.pnl_RowNo = new System.Windows.Forms.Panel();
            this.lbl_NumOfRows = new System.Windows.Forms.Label();
            this.btn_Search = new System.Windows.Forms.Button();
            this.btn_ExpToExcl = new System.Windows.Forms.Button();
            this.btn_Preview = new System.Windows.Forms.Button();
            this.btn_Close = new System.Windows.Forms.Button();
            this.dgv_Jobs = new System.Windows.Forms.DataGridView();
            this._extender = new GridViewExtensions.DataGridFilterExtender(this.components);
            this.grp_JobSearch.SuspendLayout();
            this.grp_JobDate.SuspendLayout();
            this.grp_JobAddDate.SuspendLayout();
            this.grp_JobEditDate.SuspendLayout();
            this.pnl_RowNo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Jobs)).BeginInit();
            this.SuspendLayout();
            // 
            // grp_JobSearch
            // 
            this.grp_JobSearch.Controls.Add(this.lbl_JobRef);
            this.grp_JobSearch.Controls.Add(this.txt_JobRef);
            this.grp_JobSearch.Controls.Add(this.lbl_InvRef);
            this.grp_JobSearch.Controls.Add(this.txt_InvRef);
            this.grp_JobSearch.Controls.Add(this.lbl_ImpDocNo);
            this.grp_JobSearch.Controls.Add(this.txt_ImpDocNo);
            this.grp_JobSearch.Controls.Add(this.lbl_Cust);
            this.grp_JobSearch.Controls.Add(this.cmb_Cust);
            this.grp_JobSearch.Controls.Add(this.lbl_StrgLoc);
            this.grp_JobSearch.Controls.Add(this.cmb_StrgLoc);
            this.grp_JobSearch.Controls.Add(this.lbl_JobType);
            this.grp_JobSearch.Controls.Add(this.cmb_JobType);
            this.grp_JobSearch.Controls.Add(this.lbl_CargoType);
            this.grp_JobSearch.Controls.Add(this.cmb_CargoType);
            this.grp_JobSearch.Controls.Add(this.lbl_ImpExp);
            this.grp_JobSearch.Controls.Add(this.cmb_ImpExp);
            this.grp_JobSearch.Controls.Add(this.lbl_Type);
            this.grp_JobSearch.Controls.Add(this.cmb_Type);
            this.grp_JobSearch.Controls.Add(this.lbl_Mode);
            this.grp_JobSearch.Controls.Add(this.cmb_Mode);
            this.grp_JobSearch.Controls.Add(this.lbl_ArvFrom);
            this.grp_JobSearch.Controls.Add(this.cmb_ArvFrom);
            this.grp_JobSearch.Controls.Add(this.lblJobLocation);
            this.grp_JobSearch.Controls.Add(this.cmb_JobLocation);
            this.grp_JobSearch.Controls.Add(this.chk_ActiveJob);
            this.grp_JobSearch.Controls.Add(this.chk_InactiveJob);
            this.grp_JobSearch.Controls.Add(this.chk_Inv);
            this.grp_JobSearch.Controls.Add(this.chk_NotInv);
            this.grp_JobSearch.Controls.Add(this.chk_InvAct);
            this.grp_JobSearch.Controls.Add(this.chk_InvHld);
            this.grp_JobSearch.Controls.Add(this.chk_NotProformaInv);
            this.grp_JobSearch.Controls.Add(this.lbl_GetTop);
            this.grp_JobSearch.Controls.Add(this.txt_TopN);
            this.grp_JobSearch.Controls.Add(this.lbl_GetTop2);
            this.grp_JobSearch.Controls.Add(this.grp_JobDate);
            this.grp_JobSearch.Controls.Add(this.grp_JobAddDate);
            this.grp_JobSearch.Controls.Add(this.grp_JobEditDate);
            this.grp_JobSearch.Controls.Add(this.pnl_RowNo);
            this.grp_JobSearch.Controls.Add(this.btn_Search);
            this.grp_JobSearch.Controls.Add(this.btn_ExpToExcl);
            this.grp_JobSearch.Controls.Add(this.btn_Preview);
            this.grp_JobSearch.Controls.Add(this.btn_Close);
            this.grp_JobSearch.Location = new System.Drawing.Point(7, 7);
            this.grp_JobSearch.Name = "grp_JobSearch";
            this.grp_JobSearch.Size = new System.Drawing.Size(1070, 222);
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
            // lbl_ImpDocNo
            // 
            this.lbl_ImpDocNo.AutoSize = true;
            this.lbl_ImpDocNo.Location = new System.Drawing.Point(10, 77);
            this.lbl_ImpDocNo.Name = "lbl_ImpDocNo";
            this.lbl_ImpDocNo.Size = new System.Drawing.Size(40, 13);
            this.lbl_ImpDocNo.TabIndex = 5;
            this.lbl_ImpDocNo.Text = "Doc no";
            // 
            // txt_ImpDocNo
            // 
            this.txt_ImpDocNo.Location = new System.Drawing.Point(100, 74);
            this.txt_ImpDocNo.Name = "txt_ImpDocNo";
            this.txt_ImpDocNo.Size = new System.Drawing.Size(160, 20);
            this.txt_ImpDocNo.TabIndex = 6;
            // 
            // lbl_Cust
            // 
            this.lbl_Cust.AutoSize = true;
            this.lbl_Cust.Location = new System.Drawing.Point(10, 104);
            this.lbl_Cust.Name = "lbl_Cust";
            this.lbl_Cust.Size = new System.Drawing.Size(52, 13);
            this.lbl_Cust.TabIndex = 7;
            this.lbl_Cust.Text = "Customer";
            // 
            // cmb_Cust
            // 
            this.cmb_Cust.FormattingEnabled = true;
            this.cmb_Cust.Location = new System.Drawing.Point(100, 101);
            this.cmb_Cust.Name = "cmb_Cust";
            this.cmb_Cust.Size = new System.Drawing.Size(160, 21);
            this.cmb_Cust.TabIndex = 8;
            // 
            // lbl_StrgLoc
            // 
            this.lbl_StrgLoc.AutoSize = true;
            this.lbl_StrgLoc.Location = new System.Drawing.Point(280, 23);
            this.lbl_StrgLoc.Name = "lbl_StrgLoc";
            this.lbl_StrgLoc.Size = new System.Drawing.Size(70, 13);
            this.lbl_StrgLoc.TabIndex = 9;
            this.lbl_StrgLoc.Text = "Storage loc";
            // 
            // cmb_StrgLoc
            // 
            this.cmb_StrgLoc.FormattingEnabled = true;
            this.cmb_StrgLoc.Location = new System.Drawing.Point(370, 20);
            this.cmb_StrgLoc.Name = "cmb_StrgLoc";
            this.cmb_StrgLoc.Size = new System.Drawing.Size(160, 21);
            this.cmb_StrgLoc.TabIndex = 10;
            // 
            // lbl_JobType
            // 
            this.lbl_JobType.AutoSize = true;
            this.lbl_JobType.Location = new System.Drawing.Point(280, 50);
            this.lbl_JobType.Name = "lbl_JobType";
            this.lbl_JobType.Size = new System.Drawing.Size(52, 13);
            this.lbl_JobType.TabIndex = 11;
            this.lbl_JobType.Text = "Job type";
            // 
            // cmb_JobType
            // 
            this.cmb_JobType.FormattingEnabled = true;
            this.cmb_JobType.Location = new System.Drawing.Point(370, 47);
            this.cmb_JobType.Name = "cmb_JobType";
            this.cmb_JobType.Size = new System.Drawing.Size(160, 21);
            this.cmb_JobType.TabIndex = 12;
            this.cmb_JobType.SelectedIndexChanged += new System.EventHandler(this.cmb_Job_SelectedIndexChanged);
            // 
            // lbl_CargoType
            // 
            this.lbl_CargoType.AutoSize = true;
            this.lbl_CargoType.Location = new System.Drawing.Point(280, 77);
            this.lbl_CargoType.Name = "lbl_CargoType";
            this.lbl_CargoType.Size = new System.Drawing.Size(64, 13);
            this.lbl_CargoType.TabIndex = 13;
            this.lbl_CargoType.Text = "Cargo type";
            // 
            // cmb_CargoType
            // 
            this.cmb_CargoType.FormattingEnabled = true;
            this.cmb_CargoType.Location = new System.Drawing.Point(370, 74);
            this.cmb_CargoType.Name = "cmb_CargoType";
            this.cmb_CargoType.Size = new System.Drawing.Size(160, 21);
            this.cmb_CargoType.TabIndex = 14;
            // 
            // lbl_ImpExp
            // 
            this.lbl_ImpExp.AutoSize = true;
            this.lbl_ImpExp.Location = new System.Drawing.Point(280, 104);
            this.lbl_ImpExp.Name = "lbl_ImpExp";
            this.lbl_ImpExp.Size = new System.Drawing.Size(58, 13);
            this.lbl_ImpExp.TabIndex = 15;
            this.lbl_ImpExp.Text = "Imp / Exp";
            // 
            // cmb_ImpExp
            // 
            this.cmb_ImpExp.FormattingEnabled = true;
            this.cmb_ImpExp.Location = new System.Drawing.Point(370, 101);
            this.cmb_ImpExp.Name = "cmb_ImpExp";
            this.cmb_ImpExp.Size = new System.Drawing.Size(160, 21);
            this.cmb_ImpExp.TabIndex = 16;
            // 
            // lbl_Type
            // 
            this.lbl_Type.AutoSize = true;
            this.lbl_Type.Location = new System.Drawing.Point(550, 23);
            this.lbl_Type.Name = "lbl_Type";
            this.lbl_Type.Size = new System.Drawing.Size(28, 13);
            this.lbl_Type.TabIndex = 17;
            this.lbl_Type.Text = "Type";
            // 
            // cmb_Type
            // 
            this.cmb_Type.FormattingEnabled = true;
            this.cmb_Type.Location = new System.Drawing.Point(640, 20);
            this.cmb_Type.Name = "cmb_Type";
            this.cmb_Type.Size = new System.Drawing.Size(160, 21);
            this.cmb_Type.TabIndex = 18;
            // 
            // lbl_Mode
            // 
            this.lbl_Mode.AutoSize = true;
            this.lbl_Mode.Location = new System.Drawing.Point(550, 50);
            this.lbl_Mode.Name = "lbl_Mode";
            this.lbl_Mode.Size = new System.Drawing.Size(28, 13);
            this.lbl_Mode.TabIndex = 19;
            this.lbl_Mode.Text = "Mode";
            // 
            // cmb_Mode
            // 
            this.cmb_Mode.FormattingEnabled = true;
            this.cmb_Mode.Location = new System.Drawing.Point(640, 47);
            this.cmb_Mode.Name = "cmb_Mode";
            this.cmb_Mode.Size = new System.Drawing.Size(160, 21);
            this.cmb_Mode.TabIndex = 20;
            // 
            // lbl_ArvFrom
            // 
            this.lbl_ArvFrom.AutoSize = true;
            this.lbl_ArvFrom.Location = new System.Drawing.Point(550, 77);
            this.lbl_ArvFrom.Name = "lbl_ArvFrom";
            this.lbl_ArvFrom.Size = new System.Drawing.Size(40, 13);
            this.lbl_ArvFrom.TabIndex = 21;
            this.lbl_ArvFrom.Text = "Origin";
            // 
            // cmb_ArvFrom
            // 
            this.cmb_ArvFrom.FormattingEnabled = true;
            this.cmb_ArvFrom.Location = new System.Drawing.Point(640, 74);
            this.cmb_ArvFrom.Name = "cmb_ArvFrom";
            this.cmb_ArvFrom.Size = new System.Drawing.Size(160, 21);
            this.cmb_ArvFrom.TabIndex = 22;
            // 
            // lblJobLocation
            // 
            this.lblJobLocation.AutoSize = true;
            this.lblJobLocation.Location = new System.Drawing.Point(550, 104);
            this.lblJobLocation.Name = "lblJobLocation";
            this.lblJobLocation.Size = new System.Drawing.Size(76, 13);
            this.lblJobLocation.TabIndex = 23;
            this.lblJobLocation.Text = "Job location";
            // 
            // cmb_JobLocation
            // 
            this.cmb_JobLocation.FormattingEnabled = true;
            this.cmb_JobLocation.Location = new System.Drawing.Point(640, 101);
            this.cmb_JobLocation.Name = "cmb_JobLocation";
            this.cmb_JobLocation.Size = new System.Drawing.Size(160, 21);
            this.cmb_JobLocation.TabIndex = 24;
            // 
            // chk_ActiveJob
            // 
            this.chk_ActiveJob.AutoSize = true;
            this.chk_ActiveJob.Checked = true;
            this.chk_ActiveJob.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_ActiveJob.Location = new System.Drawing.Point(830, 20);
            this.chk_ActiveJob.Name = "chk_ActiveJob";
            this.chk_ActiveJob.Size = new System.Drawing.Size(62, 17);
            this.chk_ActiveJob.TabIndex = 25;
            this.chk_ActiveJob.Text = "Active";
            this.chk_ActiveJob.UseVisualStyleBackColor = true;
            // 
            // chk_InactiveJob
            // 
            this.chk_InactiveJob.AutoSize = true;
            this.chk_InactiveJob.Location = new System.Drawing.Point(950, 20);
            this.chk_InactiveJob.Name = "chk_InactiveJob";
            this.chk_InactiveJob.Size = new System.Drawing.Size(76, 17);
            this.chk_InactiveJob.TabIndex = 26;
            this.chk_InactiveJob.Text = "Inactive";
            this.chk_InactiveJob.UseVisualStyleBackColor = true;
            // 
            // chk_Inv
            // 
            this.chk_Inv.AutoSize = true;
            this.chk_Inv.Location = new System.Drawing.Point(830, 43);
            this.chk_Inv.Name = "chk_Inv";
            this.chk_Inv.Size = new System.Drawing.Size(76, 17);
            this.chk_Inv.TabIndex = 27;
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
            this.chk_NotInv.TabIndex = 28;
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
            this.chk_InvAct.TabIndex = 29;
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
            this.chk_InvHld.TabIndex = 30;
            this.chk_InvHld.Text = "Inv. on hold";
            this.chk_InvHld.UseVisualStyleBackColor = true;
            // 
            // chk_NotProformaInv
            // 
            this.chk_NotProformaInv.AutoSize = true;
            this.chk_NotProformaInv.Location = new System.Drawing.Point(830, 89);
            this.chk_NotProformaInv.Name = "chk_NotProformaInv";
            this.chk_NotProformaInv.Size = new System.Drawing.Size(167, 17);
            this.chk_NotProformaInv.TabIndex = 31;
            this.chk_NotProformaInv.Text = "Not proforma invoiced";
            this.chk_NotProformaInv.UseVisualStyleBackColor = true;
            // 
            // lbl_GetTop
            // 
            this.lbl_GetTop.AutoSize = true;
            this.lbl_GetTop.Location = new System.Drawing.Point(830, 118);
            this.lbl_GetTop.Name = "lbl_GetTop";
            this.lbl_GetTop.Size = new System.Drawing.Size(46, 13);
            this.lbl_GetTop.TabIndex = 32;
            this.lbl_GetTop.Text = "Get top";
            // 
            // txt_TopN
            // 
            this.txt_TopN.Location = new System.Drawing.Point(880, 115);
            this.txt_TopN.Name = "txt_TopN";
            this.txt_TopN.Size = new System.Drawing.Size(50, 20);
            this.txt_TopN.TabIndex = 33;
            this.txt_TopN.Text = "100";
            this.txt_TopN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_TopN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_TopN_KeyPress);
            this.txt_TopN.Leave += new System.EventHandler(this.txt_TopN_Leave);
            // 
            // lbl_GetTop2
            // 
            this.lbl_GetTop2.AutoSize = true;
            this.lbl_GetTop2.Location = new System.Drawing.Point(935, 118);
            this.lbl_GetTop2.Name = "lbl_GetTop2";
            this.lbl_GetTop2.Size = new System.Drawing.Size(28, 13);
            this.lbl_GetTop2.TabIndex = 34;
            this.lbl_GetTop2.Text = "rows";
            // 
            // grp_JobDate
            // 
            this.grp_JobDate.Controls.Add(this.chk_JobDate);
            this.grp_JobDate.Controls.Add(this.lbl_FromDate);
            this.grp_JobDate.Controls.Add(this.dtp_From1);
            this.grp_JobDate.Controls.Add(this.lbl_ToDate1);
            this.grp_JobDate.Controls.Add(this.dtp_To1);
            this.grp_JobDate.Location = new System.Drawing.Point(10, 132);
            this.grp_JobDate.Name = "grp_JobDate";
            this.grp_JobDate.Size = new System.Drawing.Size(340, 44);
            this.grp_JobDate.TabIndex = 35;
            this.grp_JobDate.TabStop = false;
            // 
            // chk_JobDate
            // 
            this.chk_JobDate.AutoSize = true;
            this.chk_JobDate.Location = new System.Drawing.Point(6, 17);
            this.chk_JobDate.Name = "chk_JobDate";
            this.chk_JobDate.Size = new System.Drawing.Size(76, 17);
            this.chk_JobDate.TabIndex = 36;
            this.chk_JobDate.Text = "Job date";
            this.chk_JobDate.UseVisualStyleBackColor = true;
            this.chk_JobDate.CheckedChanged += new System.EventHandler(this.chk_JobDate_CheckedChanged);
            // 
            // lbl_FromDate
            // 
            this.lbl_FromDate.AutoSize = true;
            this.lbl_FromDate.Location = new System.Drawing.Point(108, 19);
            this.lbl_FromDate.Name = "lbl_FromDate";
            this.lbl_FromDate.Size = new System.Drawing.Size(16, 13);
            this.lbl_FromDate.TabIndex = 37;
            this.lbl_FromDate.Text = "Fr";
            // 
            // dtp_From1
            // 
            this.dtp_From1.Enabled = false;
            this.dtp_From1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_From1.Location = new System.Drawing.Point(126, 16);
            this.dtp_From1.Name = "dtp_From1";
            this.dtp_From1.Size = new System.Drawing.Size(95, 20);
            this.dtp_From1.TabIndex = 38;
            // 
            // lbl_ToDate1
            // 
            this.lbl_ToDate1.AutoSize = true;
            this.lbl_ToDate1.Location = new System.Drawing.Point(223, 19);
            this.lbl_ToDate1.Name = "lbl_ToDate1";
            this.lbl_ToDate1.Size = new System.Drawing.Size(16, 13);
            this.lbl_ToDate1.TabIndex = 39;
            this.lbl_ToDate1.Text = "To";
            // 
            // dtp_To1
            // 
            this.dtp_To1.Enabled = false;
            this.dtp_To1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_To1.Location = new System.Drawing.Point(242, 16);
            this.dtp_To1.Name = "dtp_To1";
            this.dtp_To1.Size = new System.Drawing.Size(95, 20);
            this.dtp_To1.TabIndex = 40;
            // 
            // grp_JobAddDate
            // 
            this.grp_JobAddDate.Controls.Add(this.chk_JobAddDate);
            this.grp_JobAddDate.Controls.Add(this.dtp_From2);
            this.grp_JobAddDate.Controls.Add(this.dtp_To2);
            this.grp_JobAddDate.Location = new System.Drawing.Point(355, 132);
            this.grp_JobAddDate.Name = "grp_JobAddDate";
            this.grp_JobAddDate.Size = new System.Drawing.Size(340, 44);
            this.grp_JobAddDate.TabIndex = 41;
            this.grp_JobAddDate.TabStop = false;
            // 
            // chk_JobAddDate
            // 
            this.chk_JobAddDate.AutoSize = true;
            this.chk_JobAddDate.Location = new System.Drawing.Point(6, 17);
            this.chk_JobAddDate.Name = "chk_JobAddDate";
            this.chk_JobAddDate.Size = new System.Drawing.Size(76, 17);
            this.chk_JobAddDate.TabIndex = 42;
            this.chk_JobAddDate.Text = "Add date";
            this.chk_JobAddDate.UseVisualStyleBackColor = true;
            this.chk_JobAddDate.CheckedChanged += new System.EventHandler(this.chk_JobAddDate_CheckedChanged);
            // 
            // dtp_From2
            // 
            this.dtp_From2.Enabled = false;
            this.dtp_From2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_From2.Location = new System.Drawing.Point(126, 16);
            this.dtp_From2.Name = "dtp_From2";
            this.dtp_From2.Size = new System.Drawing.Size(95, 20);
            this.dtp_From2.TabIndex = 43;
            // 
            // dtp_To2
            // 
            this.dtp_To2.Enabled = false;
            this.dtp_To2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_To2.Location = new System.Drawing.Point(242, 16);
            this.dtp_To2.Name = "dtp_To2";
            this.dtp_To2.Size = new System.Drawing.Size(95, 20);
            this.dtp_To2.TabIndex = 44;
            // 
            // grp_JobEditDate
            // 
            this.grp_JobEditDate.Controls.Add(this.chk_JobEditDate);
            this.grp_JobEditDate.Controls.Add(this.dtp_From3);
            this.grp_JobEditDate.Controls.Add(this.dtp_To3);
            this.grp_JobEditDate.Location = new System.Drawing.Point(700, 132);
            this.grp_JobEditDate.Name = "grp_JobEditDate";
            this.grp_JobEditDate.Size = new System.Drawing.Size(340, 44);
            this.grp_JobEditDate.TabIndex = 45;
            this.grp_JobEditDate.TabStop = false;
            // 
            // chk_JobEditDate
            // 
            this.chk_JobEditDate.AutoSize = true;
            this.chk_JobEditDate.Location = new System.Drawing.Point(6, 17);
            this.chk_JobEditDate.Name = "chk_JobEditDate";
            this.chk_JobEditDate.Size = new System.Drawing.Size(83, 17);
            this.chk_JobEditDate.TabIndex = 46;
            this.chk_JobEditDate.Text = "Edit date";
            this.chk_JobEditDate.UseVisualStyleBackColor = true;
            this.chk_JobEditDate.CheckedChanged += new System.EventHandler(this.chk_JobEditDate_CheckedChanged);
            // 
            // dtp_From3
            // 
            this.dtp_From3.Enabled = false;
            this.dtp_From3.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_From3.Location = new System.Drawing.Point(126, 16);
            this.dtp_From3.Name = "dtp_From3";
            this.dtp_From3.Size = new System.Drawing.Size(95, 20);
            this.dtp_From3.TabIndex = 47;
            // 
            // dtp_To3
            // 
            this.dtp_To3.Enabled = false;
            this.dtp_To3.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_To3.Location = new System.Drawing.Point(242, 16);
            this.dtp_To3.Name = "dtp_To3";
            this.dtp_To3.Size = new System.Drawing.Size(95, 20);
            this.dtp_To3.TabIndex = 48;
            // 
            // pnl_RowNo
            // 
            this.pnl_RowNo.Controls.Add(this.lbl_NumOfRows);
            this.pnl_RowNo.Location = new System.Drawing.Point(10, 184);
            this.pnl_RowNo.Name = "pnl_RowNo";
            this.pnl_RowNo.Size = new System.Drawing.Size(200, 28);
            this.pnl_RowNo.TabIndex = 49;
            // 
            // lbl_NumOfRows
            // 
            this.lbl_NumOfRows.AutoSize = true;
            this.lbl_NumOfRows.Location = new System.Drawing.Point(3, 8);
            this.lbl_NumOfRows.Name = "lbl_NumOfRows";
            this.lbl_NumOfRows.Size = new System.Drawing.Size(52, 13);
            this.lbl_NumOfRows.TabIndex = 50;
            this.lbl_NumOfRows.Text = "0 Row(s)";
            // 
            // btn_Search
            // 
            this.btn_Search.Location = new System.Drawing.Point(700, 184);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(80, 28);
            this.btn_Search.TabIndex = 51;
            this.btn_Search.Text = "&Search";
            this.btn_Search.UseVisualStyleBackColor = true;
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // btn_ExpToExcl
            // 
            this.btn_ExpToExcl.Location = new System.Drawing.Point(785, 184);
            this.btn_ExpToExcl.Name = "btn_ExpToExcl";
            this.btn_ExpToExcl.Size = new System.Drawing.Size(80, 28);
            this.btn_ExpToExcl.TabIndex = 52;
            this.btn_ExpToExcl.Text = "&Export";
            this.btn_ExpToExcl.UseVisualStyleBackColor = true;
            this.btn_ExpToExcl.Click += new System.EventHandler(this.btn_ExpToExcl_Click);
            // 
            // btn_Preview
            // 
            this.btn_Preview.Location = new System.Drawing.Point(870, 184);
            this.btn_Preview.Name = "btn_Preview";
            this.btn_Preview.Size = new System.Drawing.Size(80, 28);
            this.btn_Preview.TabIndex = 53;
            this.btn_Preview.Text = "&Preview";
            this.btn_Preview.UseVisualStyleBackColor = true;
            this.btn_Preview.Click += new System.EventHandler(this.btn_Preview_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(955, 184);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(80, 28);
            this.btn_Close.TabIndex = 54;
            this.btn_Close.Text = "&Close";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.MouseHover += new System.EventHandler(this.btn_Close_MouseHover);
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // dgv_Jobs
            // 
            this.dgv_Jobs.AllowUserToAddRows = false;
            this.dgv_Jobs.AllowUserToDeleteRows = false;
            this.dgv_Jobs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Jobs.Location = new System.Drawing.Point(7, 236);
            this.dgv_Jobs.Name = "dgv_Jobs";
            this.dgv_Jobs.ReadOnly = true;
            this.dgv_Jobs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Jobs.Size = new System.Drawing.Size(1070, 384);
            this.dgv_Jobs.TabIndex = 55;
            this.dgv_Jobs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_Jobs_KeyDown);
            this.dgv_Jobs.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv_Jobs_CellFormatting);
            this.dgv_Jobs.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_Jobs_DataBindingComplete);
            // 
            // _extender
            // 
            this._extender.DataGridView = this.dgv_Jobs;
            // 
            // frm_JobArchiveSearch
            // 
            this.AcceptButton = this.btn_Search;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1084, 627);
            this.Controls.Add(this.grp_JobSearch);
            this.Controls.Add(this.dgv_Jobs);
            this.Name = "frm_JobArchiveSearch";
            this.Text = "Archive Job Search";
            this.Activated += new System.EventHandler(this.frm_JobArchiveSearch_Activated);
            this.Load += new System.EventHandler(this.frm_JobArchiveSearch_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_JobArchiveSearch_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_JobArchiveSearch_FormClosed);
            this.grp_JobSearch.ResumeLayout(false);
            this.grp_JobSearch.PerformLayout();
            this.grp_JobDate.ResumeLayout(false);
            this.grp_JobDate.PerformLayout();
            this.grp_JobAddDate.ResumeLayout(false);
            this.grp_JobAddDate.PerformLayout();
            this.grp_JobEditDate.ResumeLayout(false);
            this.grp_JobEditDate.PerformLayout();
            this.pnl_RowNo.ResumeLayout(false);
            this.pnl_RowNo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Jobs)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
