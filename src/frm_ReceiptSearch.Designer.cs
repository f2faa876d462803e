namespace TELSATOR
{
    partial class frm_ReceiptSearch
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.pnl_RowNo = new System.Windows.Forms.Panel();
            this.lbl_NumOfRows = new System.Windows.Forms.Label();
            this.lbl_GetTop2 = new System.Windows.Forms.Label();
            this.txt_TopN = new System.Windows.Forms.TextBox();
            this.lbl_GetTop = new System.Windows.Forms.Label();
            this.chk_IsInv = new System.Windows.Forms.CheckBox();
            this.btn_Search = new System.Windows.Forms.Button();
            this.grp_JobSearch = new System.Windows.Forms.GroupBox();
            this.btn_Preview = new System.Windows.Forms.Button();
            this.grp_ChqDate = new System.Windows.Forms.GroupBox();
            this.dtp_To3 = new System.Windows.Forms.DateTimePicker();
            this.dtp_From3 = new System.Windows.Forms.DateTimePicker();
            this.chk_ChqDate = new System.Windows.Forms.CheckBox();
            this.cmb_BOC = new System.Windows.Forms.ComboBox();
            this.lbl_ChqNo = new System.Windows.Forms.Label();
            this.lbl_BOC = new System.Windows.Forms.Label();
            this.chk_IsTransfer = new System.Windows.Forms.CheckBox();
            this.cmb_Acc = new System.Windows.Forms.ComboBox();
            this.cmb_Mode = new System.Windows.Forms.ComboBox();
            this.lbl_ModeAcc = new System.Windows.Forms.Label();
            this.txt_InvRef = new System.Windows.Forms.TextBox();
            this.lbl_InvRef = new System.Windows.Forms.Label();
            this.txt_RVRef = new System.Windows.Forms.TextBox();
            this.lbl_RVRef = new System.Windows.Forms.Label();
            this.grp_RcptDate = new System.Windows.Forms.GroupBox();
            this.btn_ExpToExcl = new System.Windows.Forms.Button();
            this.btn_Close = new System.Windows.Forms.Button();
            this.grp_RVEditDate = new System.Windows.Forms.GroupBox();
            this.dtp_To5 = new System.Windows.Forms.DateTimePicker();
            this.dtp_From5 = new System.Windows.Forms.DateTimePicker();
            this.chk_RVEditDate = new System.Windows.Forms.CheckBox();
            this.grp_RVAddDate = new System.Windows.Forms.GroupBox();
            this.dtp_To4 = new System.Windows.Forms.DateTimePicker();
            this.dtp_From4 = new System.Windows.Forms.DateTimePicker();
            this.chk_RVAddDate = new System.Windows.Forms.CheckBox();
            this.cmb_Cust = new System.Windows.Forms.ComboBox();
            this.cmb_RecBy = new System.Windows.Forms.ComboBox();
            this.lbl_RecBy = new System.Windows.Forms.Label();
            this.txt_ChqNo = new System.Windows.Forms.TextBox();
            this.txt_JobRef = new System.Windows.Forms.TextBox();
            this.lbl_Cust = new System.Windows.Forms.Label();
            this.lbl_JobRef = new System.Windows.Forms.Label();
            this.chk_Cancelled = new System.Windows.Forms.CheckBox();
            this.chk_NotCancelled = new System.Windows.Forms.CheckBox();
            this.grp_JobDate = new System.Windows.Forms.GroupBox();
            this.dtp_To2 = new System.Windows.Forms.DateTimePicker();
            this.dtp_From2 = new System.Windows.Forms.DateTimePicker();
            this.lbl_ToDate2 = new System.Windows.Forms.Label();
            this.lbl_FromDate2 = new System.Windows.Forms.Label();
            this.chk_JobDate = new System.Windows.Forms.CheckBox();
            this.dtp_To1 = new System.Windows.Forms.DateTimePicker();
            this.dtp_From1 = new System.Windows.Forms.DateTimePicker();
            this.lbl_ToDate1 = new System.Windows.Forms.Label();
            this.lbl_FromDate1 = new System.Windows.Forms.Label();
            this.chk_RcptDate = new System.Windows.Forms.CheckBox();
            this.dgv_Receipts = new System.Windows.Forms.DataGridView();
            this._extender = new GridViewExtensions.DataGridFilterExtender(this.components);
            this.dgv_ReceiptFooter = new System.Windows.Forms.DataGridView();
            this.rec_Shape = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.pnl_RowNo.SuspendLayout();
            this.grp_JobSearch.SuspendLayout();
            this.grp_ChqDate.SuspendLayout();
            this.grp_RcptDate.SuspendLayout();
            this.grp_RVEditDate.SuspendLayout();
            this.grp_RVAddDate.SuspendLayout();
            this.grp_JobDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Receipts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_ReceiptFooter)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_RowNo
            // 
            this.pnl_RowNo.BackColor = System.Drawing.Color.DarkKhaki;
            this.pnl_RowNo.Controls.Add(this.lbl_NumOfRows);
            this.pnl_RowNo.Location = new System.Drawing.Point(880, 604);
            this.pnl_RowNo.Name = "pnl_RowNo";
            this.pnl_RowNo.Size = new System.Drawing.Size(184, 32);
            this.pnl_RowNo.TabIndex = 164;
            // 
            // lbl_NumOfRows
            // 
            this.lbl_NumOfRows.BackColor = System.Drawing.Color.Transparent;
            this.lbl_NumOfRows.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_NumOfRows.ForeColor = System.Drawing.Color.DarkBlue;
            this.lbl_NumOfRows.Location = new System.Drawing.Point(3, 3);
            this.lbl_NumOfRows.Name = "lbl_NumOfRows";
            this.lbl_NumOfRows.Size = new System.Drawing.Size(176, 24);
            this.lbl_NumOfRows.TabIndex = 1;
            this.lbl_NumOfRows.Text = "0 Row(s)";
            this.lbl_NumOfRows.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_GetTop2
            // 
            this.lbl_GetTop2.BackColor = System.Drawing.Color.Transparent;
            this.lbl_GetTop2.ForeColor = System.Drawing.Color.White;
            this.lbl_GetTop2.Location = new System.Drawing.Point(241, 96);
            this.lbl_GetTop2.Name = "lbl_GetTop2";
            this.lbl_GetTop2.Size = new System.Drawing.Size(48, 16);
            this.lbl_GetTop2.TabIndex = 79;
            this.lbl_GetTop2.Text = "rows";
            this.lbl_GetTop2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_TopN
            // 
            this.txt_TopN.BackColor = System.Drawing.Color.White;
            this.txt_TopN.ForeColor = System.Drawing.Color.DarkBlue;
            this.txt_TopN.Location = new System.Drawing.Point(219, 94);
            this.txt_TopN.MaxLength = 2147483647;
            this.txt_TopN.Name = "txt_TopN";
            this.txt_TopN.Size = new System.Drawing.Size(40, 20);
            this.txt_TopN.TabIndex = 78;
            this.txt_TopN.Text = "100";
            this.txt_TopN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_TopN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_TopN_KeyPress);
            this.txt_TopN.Leave += new System.EventHandler(this.txt_TopN_Leave);
            // 
            // lbl_GetTop
            // 
            this.lbl_GetTop.BackColor = System.Drawing.Color.Transparent;
            this.lbl_GetTop.ForeColor = System.Drawing.Color.White;
            this.lbl_GetTop.Location = new System.Drawing.Point(194, 96);
            this.lbl_GetTop.Name = "lbl_GetTop";
            this.lbl_GetTop.Size = new System.Drawing.Size(24, 16);
            this.lbl_GetTop.TabIndex = 77;
            this.lbl_GetTop.Text = "top";
            this.lbl_GetTop.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chk_IsInv
            // 
            this.chk_IsInv.BackColor = System.Drawing.Color.Transparent;
            this.chk_IsInv.ForeColor = System.Drawing.Color.White;
            this.chk_IsInv.Location = new System.Drawing.Point(251, 23);
            this.chk_IsInv.Name = "chk_IsInv";
            this.chk_IsInv.Size = new System.Drawing.Size(144, 24);
            this.chk_IsInv.TabIndex = 76;
            this.chk_IsInv.Text = "Is not invoiced";
            // 
            // btn_Search
            // 
            this.btn_Search.BackColor = System.Drawing.Color.DarkKhaki;
            this.btn_Search.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Search.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Search.ForeColor = System.Drawing.Color.DarkBlue;
            this.btn_Search.Location = new System.Drawing.Point(626, 622);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(96, 32);
            this.btn_Search.TabIndex = 75;
            this.btn_Search.Text = "So&lving...";
            this.btn_Search.UseVisualStyleBackColor = false;
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // grp_JobSearch
            // 
            this.grp_JobSearch.BackColor = System.Drawing.Color.Black;
            this.grp_JobSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.grp_JobSearch.Controls.Add(this.btn_Preview);
            this.grp_JobSearch.Controls.Add(this.grp_ChqDate);
            this.grp_JobSearch.Controls.Add(this.cmb_BOC);
            this.grp_JobSearch.Controls.Add(this.lbl_ChqNo);
            this.grp_JobSearch.Controls.Add(this.lbl_BOC);
            this.grp_JobSearch.Controls.Add(this.chk_IsTransfer);
            this.grp_JobSearch.Controls.Add(this.cmb_Acc);
            this.grp_JobSearch.Controls.Add(this.cmb_Mode);
            this.grp_JobSearch.Controls.Add(this.lbl_ModeAcc);
            this.grp_JobSearch.Controls.Add(this.txt_InvRef);
            this.grp_JobSearch.Controls.Add(this.lbl_InvRef);
            this.grp_JobSearch.Controls.Add(this.txt_RVRef);
            this.grp_JobSearch.Controls.Add(this.lbl_RVRef);
            this.grp_JobSearch.Controls.Add(this.grp_RcptDate);
            this.grp_JobSearch.Controls.Add(this.grp_RVEditDate);
            this.grp_JobSearch.Controls.Add(this.grp_RVAddDate);
            this.grp_JobSearch.Controls.Add(this.cmb_Cust);
            this.grp_JobSearch.Controls.Add(this.cmb_RecBy);
            this.grp_JobSearch.Controls.Add(this.lbl_RecBy);
            this.grp_JobSearch.Controls.Add(this.lbl_GetTop2);
            this.grp_JobSearch.Controls.Add(this.txt_TopN);
            this.grp_JobSearch.Controls.Add(this.lbl_GetTop);
            this.grp_JobSearch.Controls.Add(this.chk_IsInv);
            this.grp_JobSearch.Controls.Add(this.txt_ChqNo);
            this.grp_JobSearch.Controls.Add(this.txt_JobRef);
            this.grp_JobSearch.Controls.Add(this.lbl_Cust);
            this.grp_JobSearch.Controls.Add(this.lbl_JobRef);
            this.grp_JobSearch.Controls.Add(this.chk_Cancelled);
            this.grp_JobSearch.Controls.Add(this.chk_NotCancelled);
            this.grp_JobSearch.Controls.Add(this.grp_JobDate);
            this.grp_JobSearch.ForeColor = System.Drawing.Color.White;
            this.grp_JobSearch.Location = new System.Drawing.Point(7, 7);
            this.grp_JobSearch.Name = "grp_JobSearch";
            this.grp_JobSearch.Size = new System.Drawing.Size(1059, 148);
            this.grp_JobSearch.TabIndex = 74;
            this.grp_JobSearch.TabStop = false;
            // 
            // btn_Preview
            // 
            this.btn_Preview.BackColor = System.Drawing.Color.DarkKhaki;
            this.btn_Preview.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_Preview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Preview.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Preview.ForeColor = System.Drawing.Color.DarkBlue;
            this.btn_Preview.Location = new System.Drawing.Point(735, 606);
            this.btn_Preview.Name = "btn_Preview";
            this.btn_Preview.Size = new System.Drawing.Size(136, 32);
            this.btn_Preview.TabIndex = 104;
            this.btn_Preview.Text = "Preview List";
            this.btn_Preview.UseVisualStyleBackColor = false;
            this.btn_Preview.Click += new System.EventHandler(this.btn_Preview_Click);
            // 
            // grp_ChqDate
            // 
            this.grp_ChqDate.BackColor = System.Drawing.Color.Transparent;
            this.grp_ChqDate.Controls.Add(this.dtp_To3);
            this.grp_ChqDate.Controls.Add(this.dtp_From3);
            this.grp_ChqDate.Controls.Add(this.chk_ChqDate);
            this.grp_ChqDate.Location = new System.Drawing.Point(186, 26);
            this.grp_ChqDate.Name = "grp_ChqDate";
            this.grp_ChqDate.Size = new System.Drawing.Size(336, 50);
            this.grp_ChqDate.TabIndex = 103;
            this.grp_ChqDate.TabStop = false;
            this.grp_ChqDate.BackColor = System.Drawing.Color.Black;
            // 
            // dtp_To3
            // 
            this.dtp_To3.CalendarForeColor = System.Drawing.Color.DarkBlue;
            this.dtp_To3.CalendarTitleForeColor = System.Drawing.Color.DarkBlue;
            this.dtp_To3.Enabled = false;
            this.dtp_To3.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_To3.Location = new System.Drawing.Point(170, 24);
            this.dtp_To3.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtp_To3.Name = "dtp_To3";
            this.dtp_To3.Size = new System.Drawing.Size(100, 20);
            this.dtp_To3.TabIndex = 110;
            // 
            // dtp_From3
            // 
            this.dtp_From3.CalendarForeColor = System.Drawing.Color.DarkBlue;
            this.dtp_From3.CalendarTitleForeColor = System.Drawing.Color.DarkBlue;
            this.dtp_From3.Enabled = false;
            this.dtp_From3.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_From3.Location = new System.Drawing.Point(70, 24);
            this.dtp_From3.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtp_From3.Name = "dtp_From3";
            this.dtp_From3.Size = new System.Drawing.Size(100, 20);
            this.dtp_From3.TabIndex = 109;
            // 
            // chk_ChqDate
            // 
            this.chk_ChqDate.BackColor = System.Drawing.Color.Transparent;
            this.chk_ChqDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chk_ChqDate.ForeColor = System.Drawing.Color.White;
            this.chk_ChqDate.Location = new System.Drawing.Point(18, 19);
            this.chk_ChqDate.Name = "chk_ChqDate";
            this.chk_ChqDate.Size = new System.Drawing.Size(48, 31);
            this.chk_ChqDate.TabIndex = 108;
            this.chk_ChqDate.Text = "Cheque date";
            this.chk_ChqDate.CheckedChanged += new System.EventHandler(this.chk_ChqDate_CheckedChanged);
            // 
            // cmb_BOC
            // 
            this.cmb_BOC.BackColor = System.Drawing.Color.White;
            this.cmb_BOC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmb_BOC.ForeColor = System.Drawing.Color.DarkBlue;
            this.cmb_BOC.Location = new System.Drawing.Point(635, 93);
            this.cmb_BOC.Name = "cmb_BOC";
            this.cmb_BOC.Size = new System.Drawing.Size(230, 21);
            this.cmb_BOC.TabIndex = 19;
            this.cmb_BOC.Text = "ALLIANCE BANK MALAYSIA BERHAD";
            // 
            // lbl_ChqNo
            // 
            this.lbl_ChqNo.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ChqNo.ForeColor = System.Drawing.Color.White;
            this.lbl_ChqNo.Location = new System.Drawing.Point(880, 32);
            this.lbl_ChqNo.Name = "lbl_ChqNo";
            this.lbl_ChqNo.Size = new System.Drawing.Size(64, 26);
            this.lbl_ChqNo.TabIndex = 93;
            this.lbl_ChqNo.Text = "Cheque no.";
            this.lbl_ChqNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_BOC
            // 
            this.lbl_BOC.BackColor = System.Drawing.Color.Transparent;
            this.lbl_BOC.ForeColor = System.Drawing.Color.White;
            this.lbl_BOC.Location = new System.Drawing.Point(536, 96);
            this.lbl_BOC.Name = "lbl_BOC";
            this.lbl_BOC.Size = new System.Drawing.Size(96, 16);
            this.lbl_BOC.TabIndex = 109;
            this.lbl_BOC.Text = "BOC";
            this.lbl_BOC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chk_IsTransfer
            // 
            this.chk_IsTransfer.BackColor = System.Drawing.Color.Transparent;
            this.chk_IsTransfer.ForeColor = System.Drawing.Color.White;
            this.chk_IsTransfer.Location = new System.Drawing.Point(251, 3);
            this.chk_IsTransfer.Name = "chk_IsTransfer";
            this.chk_IsTransfer.Size = new System.Drawing.Size(144, 24);
            this.chk_IsTransfer.TabIndex = 106;
            this.chk_IsTransfer.Text = "Is transfered";
            // 
            // cmb_Acc
            // 
            this.cmb_Acc.BackColor = System.Drawing.Color.White;
            this.cmb_Acc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmb_Acc.ForeColor = System.Drawing.Color.DarkBlue;
            this.cmb_Acc.Location = new System.Drawing.Point(635, 70);
            this.cmb_Acc.Name = "cmb_Acc";
            this.cmb_Acc.Size = new System.Drawing.Size(230, 21);
            this.cmb_Acc.TabIndex = 105;
            this.cmb_Acc.Text = "SAMPLE ACCOUNT";
            // 
            // cmb_Mode
            // 
            this.cmb_Mode.BackColor = System.Drawing.Color.White;
            this.cmb_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmb_Mode.ForeColor = System.Drawing.Color.DarkBlue;
            this.cmb_Mode.Location = new System.Drawing.Point(635, 47);
            this.cmb_Mode.Name = "cmb_Mode";
            this.cmb_Mode.Size = new System.Drawing.Size(230, 21);
            this.cmb_Mode.TabIndex = 104;
            this.cmb_Mode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmb_Mode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_Mode.SelectedIndexChanged += new System.EventHandler(this.cmb_Mode_SelectedIndexChanged);
            // 
            // lbl_ModeAcc
            // 
            this.lbl_ModeAcc.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ModeAcc.ForeColor = System.Drawing.Color.White;
            this.lbl_ModeAcc.Location = new System.Drawing.Point(536, 50);
            this.lbl_ModeAcc.Name = "lbl_ModeAcc";
            this.lbl_ModeAcc.Size = new System.Drawing.Size(101, 16);
            this.lbl_ModeAcc.TabIndex = 107;
            this.lbl_ModeAcc.Text = "Receipt mode";
            this.lbl_ModeAcc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_InvRef
            // 
            this.txt_InvRef.BackColor = System.Drawing.Color.White;
            this.txt_InvRef.ForeColor = System.Drawing.Color.DarkBlue;
            this.txt_InvRef.Location = new System.Drawing.Point(113, 71);
            this.txt_InvRef.MaxLength = 2147483647;
            this.txt_InvRef.Name = "txt_InvRef";
            this.txt_InvRef.Size = new System.Drawing.Size(100, 20);
            this.txt_InvRef.TabIndex = 4;
            this.txt_InvRef.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbl_InvRef
            // 
            this.lbl_InvRef.BackColor = System.Drawing.Color.Transparent;
            this.lbl_InvRef.ForeColor = System.Drawing.Color.White;
            this.lbl_InvRef.Location = new System.Drawing.Point(15, 74);
            this.lbl_InvRef.Name = "lbl_InvRef";
            this.lbl_InvRef.Size = new System.Drawing.Size(96, 16);
            this.lbl_InvRef.TabIndex = 102;
            this.lbl_InvRef.Text = "Invoice Ref";
            this.lbl_InvRef.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_RVRef
            // 
            this.txt_RVRef.BackColor = System.Drawing.Color.White;
            this.txt_RVRef.ForeColor = System.Drawing.Color.DarkBlue;
            this.txt_RVRef.Location = new System.Drawing.Point(113, 9);
            this.txt_RVRef.MaxLength = 2147483647;
            this.txt_RVRef.Name = "txt_RVRef";
            this.txt_RVRef.Size = new System.Drawing.Size(100, 20);
            this.txt_RVRef.TabIndex = 1;
            this.txt_RVRef.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbl_RVRef
            // 
            this.lbl_RVRef.BackColor = System.Drawing.Color.Transparent;
            this.lbl_RVRef.ForeColor = System.Drawing.Color.White;
            this.lbl_RVRef.Location = new System.Drawing.Point(15, 12);
            this.lbl_RVRef.Name = "lbl_RVRef";
            this.lbl_RVRef.Size = new System.Drawing.Size(96, 16);
            this.lbl_RVRef.TabIndex = 100;
            this.lbl_RVRef.Text = "Receipt Ref";
            this.lbl_RVRef.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grp_RcptDate
            // 
            this.grp_RcptDate.BackColor = System.Drawing.Color.Transparent;
            this.grp_RcptDate.Controls.Add(this.dtp_To1);
            this.grp_RcptDate.Controls.Add(this.dtp_From1);
            this.grp_RcptDate.Controls.Add(this.chk_RcptDate);
            this.grp_RcptDate.Location = new System.Drawing.Point(186, 51);
            this.grp_RcptDate.Name = "grp_RcptDate";
            this.grp_RcptDate.Size = new System.Drawing.Size(336, 50);
            this.grp_RcptDate.TabIndex = 101;
            this.grp_RcptDate.TabStop = false;
            this.grp_RcptDate.BackColor = System.Drawing.Color.Black;
            // 
            // btn_ExpToExcl
            // 
            this.btn_ExpToExcl.BackColor = System.Drawing.Color.DarkKhaki;
            this.btn_ExpToExcl.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_ExpToExcl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ExpToExcl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_ExpToExcl.ForeColor = System.Drawing.Color.DarkBlue;
            this.btn_ExpToExcl.Location = new System.Drawing.Point(514, 622);
            this.btn_ExpToExcl.Name = "btn_ExpToExcl";
            this.btn_ExpToExcl.Size = new System.Drawing.Size(96, 32);
            this.btn_ExpToExcl.TabIndex = 98;
            this.btn_ExpToExcl.Text = "Export to Excel";
            this.btn_ExpToExcl.UseVisualStyleBackColor = false;
            this.btn_ExpToExcl.Click += new System.EventHandler(this.btn_ExpToExcl_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.BackColor = System.Drawing.Color.DarkKhaki;
            this.btn_Close.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_Close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Close.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Close.ForeColor = System.Drawing.Color.DarkBlue;
            this.btn_Close.Location = new System.Drawing.Point(738, 622);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(125, 32);
            this.btn_Close.TabIndex = 99;
            this.btn_Close.Text = "Close";
            this.btn_Close.UseVisualStyleBackColor = false;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // grp_RVEditDate
            // 
            this.grp_RVEditDate.BackColor = System.Drawing.Color.Transparent;
            this.grp_RVEditDate.Controls.Add(this.dtp_To5);
            this.grp_RVEditDate.Controls.Add(this.dtp_From5);
            this.grp_RVEditDate.Controls.Add(this.chk_RVEditDate);
            this.grp_RVEditDate.Location = new System.Drawing.Point(698, 0);
            this.grp_RVEditDate.Name = "grp_RVEditDate";
            this.grp_RVEditDate.Size = new System.Drawing.Size(336, 50);
            this.grp_RVEditDate.TabIndex = 90;
            this.grp_RVEditDate.TabStop = false;
            this.grp_RVEditDate.BackColor = System.Drawing.Color.Black;
            // 
            // dtp_To5
            // 
            this.dtp_To5.CalendarForeColor = System.Drawing.Color.DarkBlue;
            this.dtp_To5.CalendarTitleForeColor = System.Drawing.Color.DarkBlue;
            this.dtp_To5.Enabled = false;
            this.dtp_To5.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_To5.Location = new System.Drawing.Point(170, 24);
            this.dtp_To5.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtp_To5.Name = "dtp_To5";
            this.dtp_To5.Size = new System.Drawing.Size(100, 20);
            this.dtp_To5.TabIndex = 110;
            // 
            // dtp_From5
            // 
            this.dtp_From5.CalendarForeColor = System.Drawing.Color.DarkBlue;
            this.dtp_From5.CalendarTitleForeColor = System.Drawing.Color.DarkBlue;
            this.dtp_From5.Enabled = false;
            this.dtp_From5.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_From5.Location = new System.Drawing.Point(70, 24);
            this.dtp_From5.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtp_From5.Name = "dtp_From5";
            this.dtp_From5.Size = new System.Drawing.Size(100, 20);
            this.dtp_From5.TabIndex = 109;
            // 
            // chk_RVEditDate
            // 
            this.chk_RVEditDate.BackColor = System.Drawing.Color.Transparent;
            this.chk_RVEditDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chk_RVEditDate.ForeColor = System.Drawing.Color.White;
            this.chk_RVEditDate.Location = new System.Drawing.Point(18, 19);
            this.chk_RVEditDate.Name = "chk_RVEditDate";
            this.chk_RVEditDate.Size = new System.Drawing.Size(48, 31);
            this.chk_RVEditDate.TabIndex = 108;
            this.chk_RVEditDate.Text = "Receipt edit date";
            this.chk_RVEditDate.CheckedChanged += new System.EventHandler(this.chk_RVEditDate_CheckedChanged);
            // 
            // grp_RVAddDate
            // 
            this.grp_RVAddDate.BackColor = System.Drawing.Color.Transparent;
            this.grp_RVAddDate.Controls.Add(this.dtp_To4);
            this.grp_RVAddDate.Controls.Add(this.dtp_From4);
            this.grp_RVAddDate.Controls.Add(this.chk_RVAddDate);
            this.grp_RVAddDate.Location = new System.Drawing.Point(698, 26);
            this.grp_RVAddDate.Name = "grp_RVAddDate";
            this.grp_RVAddDate.Size = new System.Drawing.Size(336, 50);
            this.grp_RVAddDate.TabIndex = 89;
            this.grp_RVAddDate.TabStop = false;
            this.grp_RVAddDate.BackColor = System.Drawing.Color.Black;
            // 
            // dtp_To4
            // 
            this.dtp_To4.CalendarForeColor = System.Drawing.Color.DarkBlue;
            this.dtp_To4.CalendarTitleForeColor = System.Drawing.Color.DarkBlue;
            this.dtp_To4.Enabled = false;
            this.dtp_To4.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_To4.Location = new System.Drawing.Point(170, 24);
            this.dtp_To4.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtp_To4.Name = "dtp_To4";
            this.dtp_To4.Size = new System.Drawing.Size(100, 20);
            this.dtp_To4.TabIndex = 110;
            // 
            // dtp_From4
            // 
            this.dtp_From4.CalendarForeColor = System.Drawing.Color.DarkBlue;
            this.dtp_From4.CalendarTitleForeColor = System.Drawing.Color.DarkBlue;
            this.dtp_From4.Enabled = false;
            this.dtp_From4.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_From4.Location = new System.Drawing.Point(70, 24);
            this.dtp_From4.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtp_From4.Name = "dtp_From4";
            this.dtp_From4.Size = new System.Drawing.Size(100, 20);
            this.dtp_From4.TabIndex = 109;
            // 
            // chk_RVAddDate
            // 
            this.chk_RVAddDate.BackColor = System.Drawing.Color.Transparent;
            this.chk_RVAddDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chk_RVAddDate.ForeColor = System.Drawing.Color.White;
            this.chk_RVAddDate.Location = new System.Drawing.Point(18, 19);
            this.chk_RVAddDate.Name = "chk_RVAddDate";
            this.chk_RVAddDate.Size = new System.Drawing.Size(48, 31);
            this.chk_RVAddDate.TabIndex = 108;
            this.chk_RVAddDate.Text = "Receipt add date";
            this.chk_RVAddDate.CheckedChanged += new System.EventHandler(this.chk_RVAddDate_CheckedChanged);
            // 
            // cmb_Cust
            // 
            this.cmb_Cust.BackColor = System.Drawing.Color.White;
            this.cmb_Cust.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmb_Cust.ForeColor = System.Drawing.Color.DarkBlue;
            this.cmb_Cust.Location = new System.Drawing.Point(635, 24);
            this.cmb_Cust.Name = "cmb_Cust";
            this.cmb_Cust.Size = new System.Drawing.Size(230, 21);
            this.cmb_Cust.TabIndex = 14;
            this.cmb_Cust.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmb_Cust.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            // 
            // cmb_RecBy
            // 
            this.cmb_RecBy.BackColor = System.Drawing.Color.White;
            this.cmb_RecBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_RecBy.ForeColor = System.Drawing.Color.DarkBlue;
            this.cmb_RecBy.Location = new System.Drawing.Point(635, 1);
            this.cmb_RecBy.Name = "cmb_RecBy";
            this.cmb_RecBy.Size = new System.Drawing.Size(230, 21);
            this.cmb_RecBy.TabIndex = 13;
            // 
            // lbl_RecBy
            // 
            this.lbl_RecBy.BackColor = System.Drawing.Color.Transparent;
            this.lbl_RecBy.ForeColor = System.Drawing.Color.White;
            this.lbl_RecBy.Location = new System.Drawing.Point(536, 4);
            this.lbl_RecBy.Name = "lbl_RecBy";
            this.lbl_RecBy.Size = new System.Drawing.Size(96, 16);
            this.lbl_RecBy.TabIndex = 87;
            this.lbl_RecBy.Text = "Received by";
            this.lbl_RecBy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_ChqNo
            // 
            this.txt_ChqNo.BackColor = System.Drawing.Color.White;
            this.txt_ChqNo.ForeColor = System.Drawing.Color.DarkBlue;
            this.txt_ChqNo.Location = new System.Drawing.Point(951, 29);
            this.txt_ChqNo.MaxLength = 2147483647;
            this.txt_ChqNo.Name = "txt_ChqNo";
            this.txt_ChqNo.Size = new System.Drawing.Size(92, 20);
            this.txt_ChqNo.TabIndex = 21;
            this.txt_ChqNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_ChqNo_KeyPress);
            // 
            // txt_JobRef
            // 
            this.txt_JobRef.BackColor = System.Drawing.Color.White;
            this.txt_JobRef.ForeColor = System.Drawing.Color.DarkBlue;
            this.txt_JobRef.Location = new System.Drawing.Point(113, 29);
            this.txt_JobRef.MaxLength = 2147483647;
            this.txt_JobRef.Name = "txt_JobRef";
            this.txt_JobRef.Size = new System.Drawing.Size(100, 20);
            this.txt_JobRef.TabIndex = 2;
            this.txt_JobRef.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbl_Cust
            // 
            this.lbl_Cust.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Cust.ForeColor = System.Drawing.Color.White;
            this.lbl_Cust.Location = new System.Drawing.Point(536, 27);
            this.lbl_Cust.Name = "lbl_Cust";
            this.lbl_Cust.Size = new System.Drawing.Size(96, 16);
            this.lbl_Cust.TabIndex = 93;
            this.lbl_Cust.Text = "Customer";
            this.lbl_Cust.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_JobRef
            // 
            this.lbl_JobRef.BackColor = System.Drawing.Color.Transparent;
            this.lbl_JobRef.ForeColor = System.Drawing.Color.White;
            this.lbl_JobRef.Location = new System.Drawing.Point(15, 32);
            this.lbl_JobRef.Name = "lbl_JobRef";
            this.lbl_JobRef.Size = new System.Drawing.Size(96, 16);
            this.lbl_JobRef.TabIndex = 30;
            this.lbl_JobRef.Text = "Job Ref";
            this.lbl_JobRef.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chk_Cancelled
            // 
            this.chk_Cancelled.BackColor = System.Drawing.Color.Transparent;
            this.chk_Cancelled.ForeColor = System.Drawing.Color.White;
            this.chk_Cancelled.Location = new System.Drawing.Point(399, 3);
            this.chk_Cancelled.Name = "chk_Cancelled";
            this.chk_Cancelled.Size = new System.Drawing.Size(136, 24);
            this.chk_Cancelled.TabIndex = 25;
            this.chk_Cancelled.Text = "Is cancelled";
            // 
            // chk_NotCancelled
            // 
            this.chk_NotCancelled.BackColor = System.Drawing.Color.Transparent;
            this.chk_NotCancelled.ForeColor = System.Drawing.Color.White;
            this.chk_NotCancelled.Location = new System.Drawing.Point(399, 23);
            this.chk_NotCancelled.Name = "chk_NotCancelled";
            this.chk_NotCancelled.Size = new System.Drawing.Size(184, 24);
            this.chk_NotCancelled.TabIndex = 26;
            this.chk_NotCancelled.Text = "Is not cancelled";
            // 
            // grp_JobDate
            // 
            this.grp_JobDate.BackColor = System.Drawing.Color.Transparent;
            this.grp_JobDate.Controls.Add(this.dtp_To2);
            this.grp_JobDate.Controls.Add(this.dtp_From2);
            this.grp_JobDate.Controls.Add(this.lbl_ToDate2);
            this.grp_JobDate.Controls.Add(this.lbl_FromDate2);
            this.grp_JobDate.Controls.Add(this.chk_JobDate);
            this.grp_JobDate.Location = new System.Drawing.Point(362, 0);
            this.grp_JobDate.Name = "grp_JobDate";
            this.grp_JobDate.Size = new System.Drawing.Size(336, 50);
            this.grp_JobDate.TabIndex = 50;
            this.grp_JobDate.TabStop = false;
            this.grp_JobDate.BackColor = System.Drawing.Color.Black;
            // 
            // dtp_To2
            // 
            this.dtp_To2.CalendarForeColor = System.Drawing.Color.DarkBlue;
            this.dtp_To2.CalendarTitleForeColor = System.Drawing.Color.DarkBlue;
            this.dtp_To2.Enabled = false;
            this.dtp_To2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_To2.Location = new System.Drawing.Point(170, 24);
            this.dtp_To2.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtp_To2.Name = "dtp_To2";
            this.dtp_To2.Size = new System.Drawing.Size(100, 20);
            this.dtp_To2.TabIndex = 110;
            // 
            // dtp_From2
            // 
            this.dtp_From2.CalendarForeColor = System.Drawing.Color.DarkBlue;
            this.dtp_From2.CalendarTitleForeColor = System.Drawing.Color.DarkBlue;
            this.dtp_From2.Enabled = false;
            this.dtp_From2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_From2.Location = new System.Drawing.Point(70, 24);
            this.dtp_From2.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtp_From2.Name = "dtp_From2";
            this.dtp_From2.Size = new System.Drawing.Size(100, 20);
            this.dtp_From2.TabIndex = 110;
            // 
            // lbl_ToDate2
            // 
            this.lbl_ToDate2.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ToDate2.ForeColor = System.Drawing.Color.White;
            this.lbl_ToDate2.Location = new System.Drawing.Point(150, 24);
            this.lbl_ToDate2.Name = "lbl_ToDate2";
            this.lbl_ToDate2.Size = new System.Drawing.Size(16, 16);
            this.lbl_ToDate2.TabIndex = 89;
            this.lbl_ToDate2.Text = "To";
            this.lbl_ToDate2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_FromDate2
            // 
            this.lbl_FromDate2.BackColor = System.Drawing.Color.Transparent;
            this.lbl_FromDate2.ForeColor = System.Drawing.Color.White;
            this.lbl_FromDate2.Location = new System.Drawing.Point(52, 24);
            this.lbl_FromDate2.Name = "lbl_FromDate2";
            this.lbl_FromDate2.Size = new System.Drawing.Size(16, 16);
            this.lbl_FromDate2.TabIndex = 88;
            this.lbl_FromDate2.Text = "Fr";
            this.lbl_FromDate2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chk_JobDate
            // 
            this.chk_JobDate.BackColor = System.Drawing.Color.Transparent;
            this.chk_JobDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chk_JobDate.ForeColor = System.Drawing.Color.White;
            this.chk_JobDate.Location = new System.Drawing.Point(18, 19);
            this.chk_JobDate.Name = "chk_JobDate";
            this.chk_JobDate.Size = new System.Drawing.Size(48, 31);
            this.chk_JobDate.TabIndex = 120;
            this.chk_JobDate.Text = "Job date";
            this.chk_JobDate.CheckedChanged += new System.EventHandler(this.chk_JobDate_CheckedChanged);
            // 
            // dtp_To1
            // 
            this.dtp_To1.CalendarForeColor = System.Drawing.Color.DarkBlue;
            this.dtp_To1.CalendarTitleForeColor = System.Drawing.Color.DarkBlue;
            this.dtp_To1.Enabled = false;
            this.dtp_To1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_To1.Location = new System.Drawing.Point(170, 24);
            this.dtp_To1.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtp_To1.Name = "dtp_To1";
            this.dtp_To1.Size = new System.Drawing.Size(100, 20);
            this.dtp_To1.TabIndex = 110;
            // 
            // dtp_From1
            // 
            this.dtp_From1.CalendarForeColor = System.Drawing.Color.DarkBlue;
            this.dtp_From1.CalendarTitleForeColor = System.Drawing.Color.DarkBlue;
            this.dtp_From1.Enabled = false;
            this.dtp_From1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_From1.Location = new System.Drawing.Point(70, 24);
            this.dtp_From1.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtp_From1.Name = "dtp_From1";
            this.dtp_From1.Size = new System.Drawing.Size(100, 20);
            this.dtp_From1.TabIndex = 109;
            // 
            // lbl_ToDate1
            // 
            this.lbl_ToDate1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ToDate1.ForeColor = System.Drawing.Color.White;
            this.lbl_ToDate1.Location = new System.Drawing.Point(150, 24);
            this.lbl_ToDate1.Name = "lbl_ToDate1";
            this.lbl_ToDate1.Size = new System.Drawing.Size(16, 16);
            this.lbl_ToDate1.TabIndex = 89;
            this.lbl_ToDate1.Text = "To";
            this.lbl_ToDate1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_FromDate1
            // 
            this.lbl_FromDate1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_FromDate1.ForeColor = System.Drawing.Color.White;
            this.lbl_FromDate1.Location = new System.Drawing.Point(52, 24);
            this.lbl_FromDate1.Name = "lbl_FromDate1";
            this.lbl_FromDate1.Size = new System.Drawing.Size(16, 16);
            this.lbl_FromDate1.TabIndex = 88;
            this.lbl_FromDate1.Text = "Fr";
            this.lbl_FromDate1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chk_RcptDate
            // 
            this.chk_RcptDate.BackColor = System.Drawing.Color.Transparent;
            this.chk_RcptDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chk_RcptDate.ForeColor = System.Drawing.Color.White;
            this.chk_RcptDate.Location = new System.Drawing.Point(18, 19);
            this.chk_RcptDate.Name = "chk_RcptDate";
            this.chk_RcptDate.Size = new System.Drawing.Size(48, 31);
            this.chk_RcptDate.TabIndex = 119;
            this.chk_RcptDate.Text = "Receipt date";
            this.chk_RcptDate.CheckedChanged += new System.EventHandler(this.chk_RcptDate_CheckedChanged);
            // 
            // dgv_Receipts
            // 
            this.dgv_Receipts.AllowUserToAddRows = false;
            this.dgv_Receipts.AllowUserToDeleteRows = false;
            this.dgv_Receipts.AllowUserToOrderColumns = true;
            this.dgv_Receipts.BackgroundColor = System.Drawing.Color.White;
            this.dgv_Receipts.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv_Receipts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this._extender.SetDistinctColumnFilter(this.dgv_Receipts, true);
            this.dgv_Receipts.Location = new System.Drawing.Point(7, 156);
            this.dgv_Receipts.Name = "dgv_Receipts";
            this.dgv_Receipts.ReadOnly = true;
            this.dgv_Receipts.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgv_Receipts.RowTemplate.Height = 50;
            this.dgv_Receipts.Size = new System.Drawing.Size(1070, 433);
            this.dgv_Receipts.TabIndex = 0;
            this.dgv_Receipts.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Receipts_CellDoubleClick);
            this.dgv_Receipts.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv_Receipts_CellFormatting);
            this.dgv_Receipts.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_Receipts_DataBindingComplete);
            this.dgv_Receipts.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgv_Receipts_ColumnWidthChanged);
            this.dgv_Receipts.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Receipts_CellContentClick);
            // 
            // dgv_ReceiptFooter
            // 
            this.dgv_ReceiptFooter.AllowUserToAddRows = false;
            this.dgv_ReceiptFooter.BackgroundColor = System.Drawing.Color.DarkKhaki;
            this.dgv_ReceiptFooter.ColumnHeadersVisible = false;
            this.dgv_ReceiptFooter.Enabled = false;
            this.dgv_ReceiptFooter.Location = new System.Drawing.Point(7, 597);
            this.dgv_ReceiptFooter.Name = "dgv_ReceiptFooter";
            this.dgv_ReceiptFooter.ReadOnly = true;
            this.dgv_ReceiptFooter.RowHeadersVisible = false;
            this.dgv_ReceiptFooter.Size = new System.Drawing.Size(1070, 46);
            this.dgv_ReceiptFooter.TabIndex = 2;
            this.dgv_ReceiptFooter.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgv_ReceiptFooter_ColumnWidthChanged);
            // 
            // rec_Shape
            // 
            this.rec_Shape.BackColor = System.Drawing.SystemColors.Info;
            this.rec_Shape.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
            this.rec_Shape.BorderStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.rec_Shape.FillColor = System.Drawing.Color.Black;
            this.rec_Shape.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
            this.rec_Shape.FillGradientStyle = Microsoft.VisualBasic.PowerPacks.FillGradientStyle.Vertical;
            this.rec_Shape.Location = new System.Drawing.Point(0, 0);
            this.rec_Shape.Name = "rec_Shape";
            this.rec_Shape.Size = new System.Drawing.Size(2199, 799);
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.rec_Shape});
            this.shapeContainer1.Size = new System.Drawing.Size(1070, 640);
            this.shapeContainer1.TabIndex = 111;
            this.shapeContainer1.TabStop = false;
            // 
            // _extender
            // 
            this._extender.DataGridView = this.dgv_Receipts;
            // 
            // frm_ReceiptSearch
            // 
            this.AcceptButton = this.btn_Search;
            this.AccessibleName = "TELSATOR - Receipt Search";
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1073, 644);
            this.ControlBox = false;
            this.Controls.Add(this.pnl_RowNo);
            this.Controls.Add(this.btn_Search);
            this.Controls.Add(this.btn_ExpToExcl);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.grp_JobSearch);
            this.Controls.Add(this.dgv_Receipts);
            this.Controls.Add(this.dgv_ReceiptFooter);
            this.Controls.Add(this.shapeContainer1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_ReceiptSearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TELSATOR - Receipt Search";
            this.Activated += new System.EventHandler(this.frm_ReceiptSearch_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_ReceiptSearch_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_ReceiptSearch_FormClosing);
            this.Load += new System.EventHandler(this.frm_ReceiptSearch_Load);
            this.pnl_RowNo.ResumeLayout(false);
            this.grp_JobSearch.ResumeLayout(false);
            this.grp_JobSearch.PerformLayout();
            this.grp_ChqDate.ResumeLayout(false);
            this.grp_RcptDate.ResumeLayout(false);
            this.grp_RVEditDate.ResumeLayout(false);
            this.grp_RVAddDate.ResumeLayout(false);
            this.grp_JobDate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Receipts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_ReceiptFooter)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.GroupBox grp_JobSearch;
        private System.Windows.Forms.Button btn_ExpToExcl;
        private System.Windows.Forms.Button btn_Close;
        private System.Windows.Forms.GroupBox grp_RVEditDate;
        private System.Windows.Forms.DateTimePicker dtp_To5;
        private System.Windows.Forms.DateTimePicker dtp_From5;
        private System.Windows.Forms.CheckBox chk_RVEditDate;
        private System.Windows.Forms.GroupBox grp_RVAddDate;
        private System.Windows.Forms.DateTimePicker dtp_To4;
        private System.Windows.Forms.DateTimePicker dtp_From4;
        private System.Windows.Forms.CheckBox chk_RVAddDate;
        private System.Windows.Forms.Label lbl_GetTop2;
        private System.Windows.Forms.TextBox txt_TopN;
        private System.Windows.Forms.Label lbl_GetTop;
        private System.Windows.Forms.CheckBox chk_IsInv;
        private System.Windows.Forms.Button btn_Search;
        private System.Windows.Forms.ComboBox cmb_Cust;
        private System.Windows.Forms.ComboBox cmb_RecBy;
        private System.Windows.Forms.Label lbl_RecBy;
        private System.Windows.Forms.TextBox txt_ChqNo;
        private System.Windows.Forms.TextBox txt_JobRef;
        private System.Windows.Forms.Label lbl_Cust;
        private System.Windows.Forms.Label lbl_JobRef;
        private System.Windows.Forms.CheckBox chk_Cancelled;
        private System.Windows.Forms.CheckBox chk_NotCancelled;
        private System.Windows.Forms.GroupBox grp_JobDate;
        private System.Windows.Forms.DateTimePicker dtp_To2;
        private System.Windows.Forms.DateTimePicker dtp_From2;
        private System.Windows.Forms.Label lbl_ToDate2;
        private System.Windows.Forms.Label lbl_FromDate2;
        private System.Windows.Forms.CheckBox chk_JobDate;
        private System.Windows.Forms.GroupBox grp_RcptDate;
        private System.Windows.Forms.DateTimePicker dtp_To1;
        private System.Windows.Forms.DateTimePicker dtp_From1;
        private System.Windows.Forms.Label lbl_ToDate1;
        private System.Windows.Forms.Label lbl_FromDate1;
        private System.Windows.Forms.CheckBox chk_RcptDate;
        private System.Windows.Forms.ComboBox cmb_Mode;
        private System.Windows.Forms.Label lbl_ModeAcc;
        private System.Windows.Forms.TextBox txt_InvRef;
        private System.Windows.Forms.Label lbl_InvRef;
        private System.Windows.Forms.TextBox txt_RVRef;
        private System.Windows.Forms.Label lbl_RVRef;
        private System.Windows.Forms.ComboBox cmb_Acc;
        private System.Windows.Forms.CheckBox chk_IsTransfer;
        private System.Windows.Forms.ComboBox cmb_BOC;
        private System.Windows.Forms.Label lbl_ChqNo;
        private System.Windows.Forms.Label lbl_BOC;
        private System.Windows.Forms.GroupBox grp_ChqDate;
        private System.Windows.Forms.DateTimePicker dtp_To3;
        private System.Windows.Forms.DateTimePicker dtp_From3;
        private System.Windows.Forms.CheckBox chk_ChqDate;
        private System.Windows.Forms.Panel pnl_RowNo;
        private System.Windows.Forms.Label lbl_NumOfRows;
        public System.Windows.Forms.DataGridView dgv_Receipts;
        private GridViewExtensions.DataGridFilterExtender _extender;
        private System.Windows.Forms.DataGridView dgv_ReceiptFooter;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rec_Shape;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private System.Windows.Forms.Button btn_Preview;
    }
}
