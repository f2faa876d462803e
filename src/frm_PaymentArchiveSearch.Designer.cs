namespace TELSATOR
{
    partial class frm_PaymentArchiveSearch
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
            this.lbl_NumOfRows = new System.Windows.Forms.Label();
            this.btn_Search = new System.Windows.Forms.Button();
            this.btn_ExpToExcl = new System.Windows.Forms.Button();
            this.btn_Close = new System.Windows.Forms.Button();
            this.grp_JobSearch = new System.Windows.Forms.GroupBox();
            this.lbl_GetTop2 = new System.Windows.Forms.Label();
            this.txt_TopN = new System.Windows.Forms.TextBox();
            this.lbl_GetTop = new System.Windows.Forms.Label();
            this.btn_Preview = new System.Windows.Forms.Button();
            this.grp_PayEditDate = new System.Windows.Forms.GroupBox();
            this.dtp_PayEditToDt = new System.Windows.Forms.DateTimePicker();
            this.dtp_PayEditFromDt = new System.Windows.Forms.DateTimePicker();
            this.lbl_PayEditToDt = new System.Windows.Forms.Label();
            this.lbl_PayEditFromDt = new System.Windows.Forms.Label();
            this.chk_PayEditDate = new System.Windows.Forms.CheckBox();
            this.grp_PayAddDt = new System.Windows.Forms.GroupBox();
            this.dtp_PayAddToDt = new System.Windows.Forms.DateTimePicker();
            this.dtp_PayAddFromDt = new System.Windows.Forms.DateTimePicker();
            this.lbl_ToAddToDt = new System.Windows.Forms.Label();
            this.lbl_PayAddFromDt = new System.Windows.Forms.Label();
            this.chk_PayAddDate = new System.Windows.Forms.CheckBox();
            this.grp_ChequeDate = new System.Windows.Forms.GroupBox();
            this.dtp_ChequeToDt = new System.Windows.Forms.DateTimePicker();
            this.dtp_ChequeFromDt = new System.Windows.Forms.DateTimePicker();
            this.lbl_ChequeToDt = new System.Windows.Forms.Label();
            this.lbl_ChequeFromDt = new System.Windows.Forms.Label();
            this.chk_ChequeDate = new System.Windows.Forms.CheckBox();
            this.cmb_PaytoAcc = new System.Windows.Forms.ComboBox();
            this.lbl_Cheque = new System.Windows.Forms.Label();
            this.txt_Cheque = new System.Windows.Forms.TextBox();
            this.cmb_Paymode = new System.Windows.Forms.ComboBox();
            this.lbl_Paymode = new System.Windows.Forms.Label();
            this.cmb_PaymodeAcc = new System.Windows.Forms.ComboBox();
            this.txt_InvRef = new System.Windows.Forms.TextBox();
            this.lbl_InvRef = new System.Windows.Forms.Label();
            this.txt_JobRef = new System.Windows.Forms.TextBox();
            this.txt_PVRef = new System.Windows.Forms.TextBox();
            this.lbl_JobRef = new System.Windows.Forms.Label();
            this.lbl_PVRef = new System.Windows.Forms.Label();
            this.cmb_Payto = new System.Windows.Forms.ComboBox();
            this.lbl_PayTo = new System.Windows.Forms.Label();
            this.chk_Cancel = new System.Windows.Forms.CheckBox();
            this.chk_NotCancel = new System.Windows.Forms.CheckBox();
            this.grp_PayDate = new System.Windows.Forms.GroupBox();
            this.dtp_PayTo = new System.Windows.Forms.DateTimePicker();
            this.dtp_PayFrom = new System.Windows.Forms.DateTimePicker();
            this.lbl_PayToDate = new System.Windows.Forms.Label();
            this.lbl_PayDate = new System.Windows.Forms.Label();
            this.chk_PayDate = new System.Windows.Forms.CheckBox();
            this.grp_JobDate = new System.Windows.Forms.GroupBox();
            this.dtp_JobToDate = new System.Windows.Forms.DateTimePicker();
            this.dtp_JobFromDate = new System.Windows.Forms.DateTimePicker();
            this.lbl_JobToDate = new System.Windows.Forms.Label();
            this.lbl_JobFromDate = new System.Windows.Forms.Label();
            this.chk_JobDate = new System.Windows.Forms.CheckBox();
            this.dgv_Payment = new System.Windows.Forms.DataGridView();
            this.pnl_RowNo = new System.Windows.Forms.Panel();
            this._extender = new GridViewExtensions.DataGridFilterExtender(this.components);
            this.dgv_PaymentFooter = new System.Windows.Forms.DataGridView();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.grp_JobSearch.SuspendLayout();
            this.grp_PayEditDate.SuspendLayout();
            this.grp_PayAddDt.SuspendLayout();
            this.grp_ChequeDate.SuspendLayout();
            this.grp_PayDate.SuspendLayout();
            this.grp_JobDate.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_NumOfRows
            // 
            this.lbl_NumOfRows.AutoSize = true;
            this.lbl_NumOfRows.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_NumOfRows.Location = new System.Drawing.Point(237, 401);
            this.lbl_NumOfRows.Name = "lbl_NumOfRows";
            this.lbl_NumOfRows.Size = new System.Drawing.Size(48, 13);
            this.lbl_NumOfRows.TabIndex = 13;
            this.lbl_NumOfRows.Text = "Row(s)";
            // 
            // btn_Search
            // 
            this.btn_Search.BackgroundImage = global::TELSATOR.Properties.Resources.Search;
            this.btn_Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_Search.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_Search.FlatAppearance.BorderSize = 0;
            this.btn_Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Search.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Search.ForeColor = System.Drawing.Color.White;
            this.btn_Search.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Search.Location = new System.Drawing.Point(96, 393);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_Search.Size = new System.Drawing.Size(140, 30);
            this.btn_Search.TabIndex = 18;
            this.btn_Search.TabStop = false;
            this.btn_Search.Text = "&EARCH";
            this.btn_Search.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Search.UseVisualStyleBackColor = true;
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // btn_ExpToExcl
            // 
            this.btn_ExpToExcl.BackgroundImage = global::TELSATOR.Properties.Resources.Export;
            this.btn_ExpToExcl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_ExpToExcl.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_ExpToExcl.FlatAppearance.BorderSize = 0;
            this.btn_ExpToExcl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ExpToExcl.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_ExpToExcl.ForeColor = System.Drawing.Color.White;
            this.btn_ExpToExcl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_ExpToExcl.Location = new System.Drawing.Point(394, 393);
            this.btn_ExpToExcl.Name = "btn_ExpToExcl";
            this.btn_ExpToExcl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_ExpToExcl.Size = new System.Drawing.Size(140, 30);
            this.btn_ExpToExcl.TabIndex = 20;
            this.btn_ExpToExcl.TabStop = false;
            this.btn_ExpToExcl.Text = "&XPORT TO EXCEL";
            this.btn_ExpToExcl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_ExpToExcl.UseVisualStyleBackColor = true;
            this.btn_ExpToExcl.Click += new System.EventHandler(this.btn_ExpToExcl_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.BackgroundImage = global::TELSATOR.Properties.Resources.Delete;
            this.btn_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_Close.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_Close.FlatAppearance.BorderSize = 0;
            this.btn_Close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Close.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Close.ForeColor = System.Drawing.Color.White;
            this.btn_Close.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Close.Location = new System.Drawing.Point(690, 393);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_Close.Size = new System.Drawing.Size(140, 30);
            this.btn_Close.TabIndex = 22;
            this.btn_Close.TabStop = false;
            this.btn_Close.Text = "&LOSE";
            this.btn_Close.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            this.btn_Close.MouseHover += new System.EventHandler(this.btn_Close_MouseHover);
            // 
            // grp_JobSearch
            // 
            this.grp_JobSearch.BackColor = System.Drawing.SystemColors.Control;
            this.grp_JobSearch.Controls.Add(this.lbl_GetTop2);
            this.grp_JobSearch.Controls.Add(this.txt_TopN);
            this.grp_JobSearch.Controls.Add(this.lbl_GetTop);
            this.grp_JobSearch.Controls.Add(this.btn_Search);
            this.grp_JobSearch.Controls.Add(this.btn_ExpToExcl);
            this.grp_JobSearch.Controls.Add(this.btn_Preview);
            this.grp_JobSearch.Controls.Add(this.btn_Close);
            this.grp_JobSearch.Controls.Add(this.grp_PayEditDate);
            this.grp_JobSearch.Controls.Add(this.grp_PayAddDt);
            this.grp_JobSearch.Controls.Add(this.grp_ChequeDate);
            this.grp_JobSearch.Controls.Add(this.cmb_PaytoAcc);
            this.grp_JobSearch.Controls.Add(this.lbl_Cheque);
            this.grp_JobSearch.Controls.Add(this.txt_Cheque);
            this.grp_JobSearch.Controls.Add(this.cmb_Paymode);
            this.grp_JobSearch.Controls.Add(this.lbl_Paymode);
            this.grp_JobSearch.Controls.Add(this.cmb_PaymodeAcc);
            this.grp_JobSearch.Controls.Add(this.txt_InvRef);
            this.grp_JobSearch.Controls.Add(this.lbl_InvRef);
            this.grp_JobSearch.Controls.Add(this.txt_JobRef);
            this.grp_JobSearch.Controls.Add(this.txt_PVRef);
            this.grp_JobSearch.Controls.Add(this.lbl_JobRef);
            this.grp_JobSearch.Controls.Add(this.lbl_PVRef);
            this.grp_JobSearch.Controls.Add(this.cmb_Payto);
            this.grp_JobSearch.Controls.Add(this.lbl_PayTo);
            this.grp_JobSearch.Controls.Add(this.chk_Cancel);
            this.grp_JobSearch.Controls.Add(this.chk_NotCancel);
            this.grp_JobSearch.Controls.Add(this.grp_PayDate);
            this.grp_JobSearch.Controls.Add(this.grp_JobDate);
            this.grp_JobSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grp_JobSearch.ForeColor = System.Drawing.Color.Blue;
            this.grp_JobSearch.Location = new System.Drawing.Point(0, 0);
            this.grp_JobSearch.Name = "grp_JobSearch";
            this.grp_JobSearch.Size = new System.Drawing.Size(883, 432);
            this.grp_JobSearch.TabIndex = 0;
            this.grp_JobSearch.TabStop = false;
            this.grp_JobSearch.Text = "Payment Search";
            // 
            // lbl_GetTop2
            // 
            this.lbl_GetTop2.AutoSize = true;
            this.lbl_GetTop2.ForeColor = System.Drawing.Color.Black;
            this.lbl_GetTop2.Location = new System.Drawing.Point(737, 249);
            this.lbl_GetTop2.Name = "lbl_GetTop2";
            this.lbl_GetTop2.Size = new System.Drawing.Size(65, 13);
            this.lbl_GetTop2.TabIndex = 23;
            this.lbl_GetTop2.Text = "(Not cancel)";
            // 
            // txt_TopN
            // 
            this.txt_TopN.Location = new System.Drawing.Point(605, 244);
            this.txt_TopN.Name = "txt_TopN";
            this.txt_TopN.Size = new System.Drawing.Size(100, 22);
            this.txt_TopN.TabIndex = 21;
            this.txt_TopN.TabStop = false;
            this.txt_TopN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_TopN_KeyPress);
            this.txt_TopN.Leave += new System.EventHandler(this.txt_TopN_Leave);
            // 
            // lbl_GetTop
            // 
            this.lbl_GetTop.AutoSize = true;
            this.lbl_GetTop.ForeColor = System.Drawing.Color.Black;
            this.lbl_GetTop.Location = new System.Drawing.Point(515, 248);
            this.lbl_GetTop.Name = "lbl_GetTop";
            this.lbl_GetTop.Size = new System.Drawing.Size(90, 13);
            this.lbl_GetTop.TabIndex = 22;
            this.lbl_GetTop.Text = "Get Top N Record";
            // 
            // btn_Preview
            // 
            this.btn_Preview.BackgroundImage = global::TELSATOR.Properties.Resources.Preview;
            this.btn_Preview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_Preview.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_Preview.FlatAppearance.BorderSize = 0;
            this.btn_Preview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Preview.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Preview.ForeColor = System.Drawing.Color.White;
            this.btn_Preview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Preview.Location = new System.Drawing.Point(543, 393);
            this.btn_Preview.Name = "btn_Preview";
            this.btn_Preview.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_Preview.Size = new System.Drawing.Size(140, 30);
            this.btn_Preview.TabIndex = 21;
            this.btn_Preview.TabStop = false;
            this.btn_Preview.Text = "&PREVIEW";
            this.btn_Preview.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Preview.UseVisualStyleBackColor = true;
            this.btn_Preview.Click += new System.EventHandler(this.btn_Preview_Click);
            // 
            // grp_PayEditDate
            // 
            this.grp_PayEditDate.Controls.Add(this.dtp_PayEditToDt);
            this.grp_PayEditDate.Controls.Add(this.dtp_PayEditFromDt);
            this.grp_PayEditDate.Controls.Add(this.lbl_PayEditToDt);
            this.grp_PayEditDate.Controls.Add(this.lbl_PayEditFromDt);
            this.grp_PayEditDate.Controls.Add(this.chk_PayEditDate);
            this.grp_PayEditDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grp_PayEditDate.ForeColor = System.Drawing.Color.Black;
            this.grp_PayEditDate.Location = new System.Drawing.Point(464, 135);
            this.grp_PayEditDate.Name = "grp_PayEditDate";
            this.grp_PayEditDate.Size = new System.Drawing.Size(414, 95);
            this.grp_PayEditDate.TabIndex = 16;
            this.grp_PayEditDate.TabStop = false;
            // 
            // dtp_PayEditToDt
            // 
            this.dtp_PayEditToDt.CalendarForeColor = System.Drawing.Color.Black;
            this.dtp_PayEditToDt.CustomFormat = "dd/MM/yyyy";
            this.dtp_PayEditToDt.Enabled = false;
            this.dtp_PayEditToDt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_PayEditToDt.Location = new System.Drawing.Point(102, 65);
            this.dtp_PayEditToDt.Name = "dtp_PayEditToDt";
            this.dtp_PayEditToDt.Size = new System.Drawing.Size(200, 22);
            this.dtp_PayEditToDt.TabIndex = 20;
            // 
            // dtp_PayEditFromDt
            // 
            this.dtp_PayEditFromDt.CalendarForeColor = System.Drawing.Color.Black;
            this.dtp_PayEditFromDt.CustomFormat = "dd/MM/yyyy";
            this.dtp_PayEditFromDt.Enabled = false;
            this.dtp_PayEditFromDt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_PayEditFromDt.Location = new System.Drawing.Point(102, 38);
            this.dtp_PayEditFromDt.Name = "dtp_PayEditFromDt";
            this.dtp_PayEditFromDt.Size = new System.Drawing.Size(200, 22);
            this.dtp_PayEditFromDt.TabIndex = 19;
            // 
            // lbl_PayEditToDt
            // 
            this.lbl_PayEditToDt.AutoSize = true;
            this.lbl_PayEditToDt.ForeColor = System.Drawing.Color.Black;
            this.lbl_PayEditToDt.Location = new System.Drawing.Point(16, 68);
            this.lbl_PayEditToDt.Name = "lbl_PayEditToDt";
            this.lbl_PayEditToDt.Size = new System.Drawing.Size(19, 13);
            this.lbl_PayEditToDt.TabIndex = 12;
            this.lbl_PayEditToDt.Text = "To";
            // 
            // lbl_PayEditFromDt
            // 
            this.lbl_PayEditFromDt.AutoSize = true;
            this.lbl_PayEditFromDt.ForeColor = System.Drawing.Color.Black;
            this.lbl_PayEditFromDt.Location = new System.Drawing.Point(16, 41);
            this.lbl_PayEditFromDt.Name = "lbl_PayEditFromDt";
            this.lbl_PayEditFromDt.Size = new System.Drawing.Size(31, 13);
            this.lbl_PayEditFromDt.TabIndex = 10;
            this.lbl_PayEditFromDt.Text = "From";
            // 
            // chk_PayEditDate
            // 
            this.chk_PayEditDate.AutoSize = true;
            this.chk_PayEditDate.ForeColor = System.Drawing.Color.Black;
            this.chk_PayEditDate.Location = new System.Drawing.Point(82, 13);
            this.chk_PayEditDate.Name = "chk_PayEditDate";
            this.chk_PayEditDate.Size = new System.Drawing.Size(158, 17);
            this.chk_PayEditDate.TabIndex = 18;
            this.chk_PayEditDate.Text = "Show Pay edited Date from:";
            this.chk_PayEditDate.UseVisualStyleBackColor = true;
            this.chk_PayEditDate.CheckedChanged += new System.EventHandler(this.chk_PayEditDate_CheckedChanged);
            // 
            // grp_PayAddDt
            // 
            this.grp_PayAddDt.Controls.Add(this.dtp_PayAddToDt);
            this.grp_PayAddDt.Controls.Add(this.dtp_PayAddFromDt);
            this.grp_PayAddDt.Controls.Add(this.lbl_ToAddToDt);
            this.grp_PayAddDt.Controls.Add(this.lbl_PayAddFromDt);
            this.grp_PayAddDt.Controls.Add(this.chk_PayAddDate);
            this.grp_PayAddDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grp_PayAddDt.ForeColor = System.Drawing.Color.Black;
            this.grp_PayAddDt.Location = new System.Drawing.Point(464, 25);
            this.grp_PayAddDt.Name = "grp_PayAddDt";
            this.grp_PayAddDt.Size = new System.Drawing.Size(414, 95);
            this.grp_PayAddDt.TabIndex = 12;
            this.grp_PayAddDt.TabStop = false;
            // 
            // dtp_PayAddToDt
            // 
            this.dtp_PayAddToDt.CalendarForeColor = System.Drawing.Color.Black;
            this.dtp_PayAddToDt.CustomFormat = "dd/MM/yyyy";
            this.dtp_PayAddToDt.Enabled = false;
            this.dtp_PayAddToDt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_PayAddToDt.Location = new System.Drawing.Point(103, 65);
            this.dtp_PayAddToDt.Name = "dtp_PayAddToDt";
            this.dtp_PayAddToDt.Size = new System.Drawing.Size(200, 22);
            this.dtp_PayAddToDt.TabIndex = 16;
            // 
            // dtp_PayAddFromDt
            // 
            this.dtp_PayAddFromDt.CalendarForeColor = System.Drawing.Color.Black;
            this.dtp_PayAddFromDt.CustomFormat = "dd/MM/yyyy";
            this.dtp_PayAddFromDt.Enabled = false;
            this.dtp_PayAddFromDt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_PayAddFromDt.Location = new System.Drawing.Point(103, 38);
            this.dtp_PayAddFromDt.Name = "dtp_PayAddFromDt";
            this.dtp_PayAddFromDt.Size = new System.Drawing.Size(200, 22);
            this.dtp_PayAddFromDt.TabIndex = 15;
            // 
            // lbl_ToAddToDt
            // 
            this.lbl_ToAddToDt.AutoSize = true;
            this.lbl_ToAddToDt.ForeColor = System.Drawing.Color.Black;
            this.lbl_ToAddToDt.Location = new System.Drawing.Point(17, 68);
            this.lbl_ToAddToDt.Name = "lbl_ToAddToDt";
            this.lbl_ToAddToDt.Size = new System.Drawing.Size(19, 13);
            this.lbl_ToAddToDt.TabIndex = 16;
            this.lbl_ToAddToDt.Text = "To";
            // 
            // lbl_PayAddFromDt
            // 
            this.lbl_PayAddFromDt.AutoSize = true;
            this.lbl_PayAddFromDt.ForeColor = System.Drawing.Color.Black;
            this.lbl_PayAddFromDt.Location = new System.Drawing.Point(17, 41);
            this.lbl_PayAddFromDt.Name = "lbl_PayAddFromDt";
            this.lbl_PayAddFromDt.Size = new System.Drawing.Size(31, 13);
            this.lbl_PayAddFromDt.TabIndex = 12;
            this.lbl_PayAddFromDt.Text = "From";
            // 
            // chk_PayAddDate
            // 
            this.chk_PayAddDate.AutoSize = true;
            this.chk_PayAddDate.ForeColor = System.Drawing.Color.Black;
            this.chk_PayAddDate.Location = new System.Drawing.Point(96, 13);
            this.chk_PayAddDate.Name = "chk_PayAddDate";
            this.chk_PayAddDate.Size = new System.Drawing.Size(145, 17);
            this.chk_PayAddDate.TabIndex = 14;
            this.chk_PayAddDate.Text = "Show Pay added Date from:";
            this.chk_PayAddDate.UseVisualStyleBackColor = true;
            this.chk_PayAddDate.CheckedChanged += new System.EventHandler(this.chk_PayAddDate_CheckedChanged);
            // 
            // grp_ChequeDate
            // 
            this.grp_ChequeDate.Controls.Add(this.dtp_ChequeToDt);
            this.grp_ChequeDate.Controls.Add(this.dtp_ChequeFromDt);
            this.grp_ChequeDate.Controls.Add(this.lbl_ChequeToDt);
            this.grp_ChequeDate.Controls.Add(this.lbl_ChequeFromDt);
            this.grp_ChequeDate.Controls.Add(this.chk_ChequeDate);
            this.grp_ChequeDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grp_ChequeDate.ForeColor = System.Drawing.Color.Black;
            this.grp_ChequeDate.Location = new System.Drawing.Point(464, 244);
            this.grp_ChequeDate.Name = "grp_ChequeDate";
            this.grp_ChequeDate.Size = new System.Drawing.Size(414, 95);
            this.grp_ChequeDate.TabIndex = 20;
            this.grp_ChequeDate.TabStop = false;
            // 
            // dtp_ChequeToDt
            // 
            this.dtp_ChequeToDt.CalendarForeColor = System.Drawing.Color.Black;
            this.dtp_ChequeToDt.CustomFormat = "dd/MM/yyyy";
            this.dtp_ChequeToDt.Enabled = false;
            this.dtp_ChequeToDt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_ChequeToDt.Location = new System.Drawing.Point(104, 65);
            this.dtp_ChequeToDt.Name = "dtp_ChequeToDt";
            this.dtp_ChequeToDt.Size = new System.Drawing.Size(200, 22);
            this.dtp_ChequeToDt.TabIndex = 24;
            // 
            // dtp_ChequeFromDt
            // 
            this.dtp_ChequeFromDt.CalendarForeColor = System.Drawing.Color.Black;
            this.dtp_ChequeFromDt.CustomFormat = "dd/MM/yyyy";
            this.dtp_ChequeFromDt.Enabled = false;
            this.dtp_ChequeFromDt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_ChequeFromDt.Location = new System.Drawing.Point(104, 37);
            this.dtp_ChequeFromDt.Name = "dtp_ChequeFromDt";
            this.dtp_ChequeFromDt.Size = new System.Drawing.Size(200, 22);
            this.dtp_ChequeFromDt.TabIndex = 23;
            // 
            // lbl_ChequeToDt
            // 
            this.lbl_ChequeToDt.AutoSize = true;
            this.lbl_ChequeToDt.ForeColor = System.Drawing.Color.Black;
            this.lbl_ChequeToDt.Location = new System.Drawing.Point(18, 68);
            this.lbl_ChequeToDt.Name = "lbl_ChequeToDt";
            this.lbl_ChequeToDt.Size = new System.Drawing.Size(19, 13);
            this.lbl_ChequeToDt.TabIndex = 12;
            this.lbl_ChequeToDt.Text = "To";
            // 
            // lbl_ChequeFromDt
            // 
            this.lbl_ChequeFromDt.AutoSize = true;
            this.lbl_ChequeFromDt.ForeColor = System.Drawing.Color.Black;
            this.lbl_ChequeFromDt.Location = new System.Drawing.Point(18, 41);
            this.lbl_ChequeFromDt.Name = "lbl_ChequeFromDt";
            this.lbl_ChequeFromDt.Size = new System.Drawing.Size(31, 13);
            this.lbl_ChequeFromDt.TabIndex = 10;
            this.lbl_ChequeFromDt.Text = "From";
            // 
            // chk_ChequeDate
            // 
            this.chk_ChequeDate.AutoSize = true;
            this.chk_ChequeDate.ForeColor = System.Drawing.Color.Black;
            this.chk_ChequeDate.Location = new System.Drawing.Point(98, 14);
            this.chk_ChequeDate.Name = "chk_ChequeDate";
            this.chk_ChequeDate.Size = new System.Drawing.Size(146, 17);
            this.chk_ChequeDate.TabIndex = 22;
            this.chk_ChequeDate.Text = "Show Cheque Date from:";
            this.chk_ChequeDate.UseVisualStyleBackColor = true;
            this.chk_ChequeDate.CheckedChanged += new System.EventHandler(this.chk_ChequeDate_CheckedChanged);
            // 
            // cmb_PaytoAcc
            // 
            this.cmb_PaytoAcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_PaytoAcc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmb_PaytoAcc.ForeColor = System.Drawing.Color.Black;
            this.cmb_PaytoAcc.FormattingEnabled = true;
            this.cmb_PaytoAcc.Location = new System.Drawing.Point(268, 151);
            this.cmb_PaytoAcc.Name = "cmb_PaytoAcc";
            this.cmb_PaytoAcc.Size = new System.Drawing.Size(150, 23);
            this.cmb_PaytoAcc.TabIndex = 7;
            this.cmb_PaytoAcc.TabStop = false;
            // 
            // lbl_Cheque
            // 
            this.lbl_Cheque.AutoSize = true;
            this.lbl_Cheque.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lbl_Cheque.ForeColor = System.Drawing.Color.Black;
            this.lbl_Cheque.Location = new System.Drawing.Point(13, 214);
            this.lbl_Cheque.Name = "lbl_Cheque";
            this.lbl_Cheque.Size = new System.Drawing.Size(73, 17);
            this.lbl_Cheque.TabIndex = 29;
            this.lbl_Cheque.Text = "Cheque No";
            // 
            // txt_Cheque
            // 
            this.txt_Cheque.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_Cheque.ForeColor = System.Drawing.Color.Black;
            this.txt_Cheque.Location = new System.Drawing.Point(138, 212);
            this.txt_Cheque.Name = "txt_Cheque";
            this.txt_Cheque.Size = new System.Drawing.Size(280, 22);
            this.txt_Cheque.TabIndex = 11;
            this.txt_Cheque.TabStop = false;
            this.txt_Cheque.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Cheque_KeyPress);
            // 
            // cmb_Paymode
            // 
            this.cmb_Paymode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Paymode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmb_Paymode.ForeColor = System.Drawing.Color.Black;
            this.cmb_Paymode.FormattingEnabled = true;
            this.cmb_Paymode.Location = new System.Drawing.Point(138, 120);
            this.cmb_Paymode.Name = "cmb_Paymode";
            this.cmb_Paymode.Size = new System.Drawing.Size(280, 23);
            this.cmb_Paymode.TabIndex = 5;
            this.cmb_Paymode.TabStop = false;
            this.cmb_Paymode.SelectedIndexChanged += new System.EventHandler(this.cmb_Paymode_SelectedIndexChanged);
            // 
            // lbl_Paymode
            // 
            this.lbl_Paymode.AutoSize = true;
            this.lbl_Paymode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lbl_Paymode.ForeColor = System.Drawing.Color.Black;
            this.lbl_Paymode.Location = new System.Drawing.Point(13, 151);
            this.lbl_Paymode.Name = "lbl_Paymode";
            this.lbl_Paymode.Size = new System.Drawing.Size(87, 17);
            this.lbl_Paymode.TabIndex = 24;
            this.lbl_Paymode.Text = "Payment type";
            // 
            // cmb_PaymodeAcc
            // 
            this.cmb_PaymodeAcc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmb_PaymodeAcc.ForeColor = System.Drawing.Color.Black;
            this.cmb_PaymodeAcc.FormattingEnabled = true;
            this.cmb_PaymodeAcc.Location = new System.Drawing.Point(138, 151);
            this.cmb_PaymodeAcc.Name = "cmb_PaymodeAcc";
            this.cmb_PaymodeAcc.Size = new System.Drawing.Size(126, 23);
            this.cmb_PaymodeAcc.TabIndex = 6;
            this.cmb_PaymodeAcc.TabStop = false;
            // 
            // txt_InvRef
            // 
            this.txt_InvRef.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_InvRef.ForeColor = System.Drawing.Color.Black;
            this.txt_InvRef.Location = new System.Drawing.Point(138, 182);
            this.txt_InvRef.Name = "txt_InvRef";
            this.txt_InvRef.Size = new System.Drawing.Size(280, 22);
            this.txt_InvRef.TabIndex = 10;
            this.txt_InvRef.TabStop = false;
            // 
            // lbl_InvRef
            // 
            this.lbl_InvRef.AutoSize = true;
            this.lbl_InvRef.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lbl_InvRef.ForeColor = System.Drawing.Color.Black;
            this.lbl_InvRef.Location = new System.Drawing.Point(13, 183);
            this.lbl_InvRef.Name = "lbl_InvRef";
            this.lbl_InvRef.Size = new System.Drawing.Size(79, 17);
            this.lbl_InvRef.TabIndex = 27;
            this.lbl_InvRef.Text = "Inv/Cus Ref";
            // 
            // txt_JobRef
            // 
            this.txt_JobRef.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_JobRef.ForeColor = System.Drawing.Color.Black;
            this.txt_JobRef.Location = new System.Drawing.Point(138, 90);
            this.txt_JobRef.Name = "txt_JobRef";
            this.txt_JobRef.Size = new System.Drawing.Size(280, 22);
            this.txt_JobRef.TabIndex = 4;
            this.txt_JobRef.TabStop = false;
            // 
            // txt_PVRef
            // 
            this.txt_PVRef.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_PVRef.ForeColor = System.Drawing.Color.Black;
            this.txt_PVRef.Location = new System.Drawing.Point(139, 28);
            this.txt_PVRef.Name = "txt_PVRef";
            this.txt_PVRef.Size = new System.Drawing.Size(280, 22);
            this.txt_PVRef.TabIndex = 2;
            this.txt_PVRef.TabStop = false;
            // 
            // lbl_JobRef
            // 
            this.lbl_JobRef.AutoSize = true;
            this.lbl_JobRef.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lbl_JobRef.ForeColor = System.Drawing.Color.Black;
            this.lbl_JobRef.Location = new System.Drawing.Point(13, 92);
            this.lbl_JobRef.Name = "lbl_JobRef";
            this.lbl_JobRef.Size = new System.Drawing.Size(54, 17);
            this.lbl_JobRef.TabIndex = 28;
            this.lbl_JobRef.Text = "Job Ref";
            // 
            // lbl_PVRef
            // 
            this.lbl_PVRef.AutoSize = true;
            this.lbl_PVRef.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lbl_PVRef.ForeColor = System.Drawing.Color.Black;
            this.lbl_PVRef.Location = new System.Drawing.Point(13, 29);
            this.lbl_PVRef.Name = "lbl_PVRef";
            this.lbl_PVRef.Size = new System.Drawing.Size(48, 17);
            this.lbl_PVRef.TabIndex = 26;
            this.lbl_PVRef.Text = "PV Ref";
            // 
            // cmb_Payto
            // 
            this.cmb_Payto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Payto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmb_Payto.ForeColor = System.Drawing.Color.Black;
            this.cmb_Payto.FormattingEnabled = true;
            this.cmb_Payto.Location = new System.Drawing.Point(138, 58);
            this.cmb_Payto.Name = "cmb_Payto";
            this.cmb_Payto.Size = new System.Drawing.Size(280, 23);
            this.cmb_Payto.TabIndex = 3;
            this.cmb_Payto.TabStop = false;
            this.cmb_Payto.SelectedIndexChanged += new System.EventHandler(this.cmb_Payto_SelectedIndexChanged);
            // 
            // lbl_PayTo
            // 
            this.lbl_PayTo.AutoSize = true;
            this.lbl_PayTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lbl_PayTo.ForeColor = System.Drawing.Color.Black;
            this.lbl_PayTo.Location = new System.Drawing.Point(13, 61);
            this.lbl_PayTo.Name = "lbl_PayTo";
            this.lbl_PayTo.Size = new System.Drawing.Size(66, 17);
            this.lbl_PayTo.TabIndex = 25;
            this.lbl_PayTo.Text = "Payment to";
            // 
            // chk_Cancel
            // 
            this.chk_Cancel.AutoSize = true;
            this.chk_Cancel.ForeColor = System.Drawing.Color.Black;
            this.chk_Cancel.Location = new System.Drawing.Point(609, 213);
            this.chk_Cancel.Name = "chk_Cancel";
            this.chk_Cancel.Size = new System.Drawing.Size(85, 17);
            this.chk_Cancel.TabIndex = 17;
            this.chk_Cancel.Text = "Cancelled ?";
            this.chk_Cancel.UseVisualStyleBackColor = true;
            // 
            // chk_NotCancel
            // 
            this.chk_NotCancel.AutoSize = true;
            this.chk_NotCancel.ForeColor = System.Drawing.Color.Black;
            this.chk_NotCancel.Location = new System.Drawing.Point(735, 213);
            this.chk_NotCancel.Name = "chk_NotCancel";
            this.chk_NotCancel.Size = new System.Drawing.Size(98, 17);
            this.chk_NotCancel.TabIndex = 19;
            this.chk_NotCancel.Text = "Not cancelled";
            this.chk_NotCancel.UseVisualStyleBackColor = true;
            // 
            // grp_PayDate
            // 
            this.grp_PayDate.Controls.Add(this.dtp_PayTo);
            this.grp_PayDate.Controls.Add(this.dtp_PayFrom);
            this.grp_PayDate.Controls.Add(this.lbl_PayToDate);
            this.grp_PayDate.Controls.Add(this.lbl_PayDate);
            this.grp_PayDate.Controls.Add(this.chk_PayDate);
            this.grp_PayDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grp_PayDate.ForeColor = System.Drawing.Color.Black;
            this.grp_PayDate.Location = new System.Drawing.Point(14, 257);
            this.grp_PayDate.Name = "grp_PayDate";
            this.grp_PayDate.Size = new System.Drawing.Size(414, 95);
            this.grp_PayDate.TabIndex = 12;
            this.grp_PayDate.TabStop = false;
            // 
            // dtp_PayTo
            // 
            this.dtp_PayTo.CalendarForeColor = System.Drawing.Color.Black;
            this.dtp_PayTo.CustomFormat = "dd/MM/yyyy";
            this.dtp_PayTo.Enabled = false;
            this.dtp_PayTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_PayTo.Location = new System.Drawing.Point(103, 65);
            this.dtp_PayTo.Name = "dtp_PayTo";
            this.dtp_PayTo.Size = new System.Drawing.Size(200, 22);
            this.dtp_PayTo.TabIndex = 12;
            this.dtp_PayTo.Value = new System.DateTime(2013, 6, 21, 9, 7, 16, 0);
            // 
            // dtp_PayFrom
            // 
            this.dtp_PayFrom.CalendarForeColor = System.Drawing.Color.Black;
            this.dtp_PayFrom.CustomFormat = "dd/MM/yyyy";
            this.dtp_PayFrom.Enabled = false;
            this.dtp_PayFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_PayFrom.Location = new System.Drawing.Point(103, 38);
            this.dtp_PayFrom.Name = "dtp_PayFrom";
            this.dtp_PayFrom.Size = new System.Drawing.Size(200, 22);
            this.dtp_PayFrom.TabIndex = 11;
            this.dtp_PayFrom.Value = new System.DateTime(2013, 6, 21, 9, 7, 30, 0);
            // 
            // lbl_PayToDate
            // 
            this.lbl_PayToDate.AutoSize = true;
            this.lbl_PayToDate.ForeColor = System.Drawing.Color.Black;
            this.lbl_PayToDate.Location = new System.Drawing.Point(17, 68);
            this.lbl_PayToDate.Name = "lbl_PayToDate";
            this.lbl_PayToDate.Size = new System.Drawing.Size(19, 13);
            this.lbl_PayToDate.TabIndex = 12;
            this.lbl_PayToDate.Text = "To";
            // 
            // lbl_PayDate
            // 
            this.lbl_PayDate.AutoSize = true;
            this.lbl_PayDate.ForeColor = System.Drawing.Color.Black;
            this.lbl_PayDate.Location = new System.Drawing.Point(17, 41);
            this.lbl_PayDate.Name = "lbl_PayDate";
            this.lbl_PayDate.Size = new System.Drawing.Size(31, 13);
            this.lbl_PayDate.TabIndex = 10;
            this.lbl_PayDate.Text = "From";
            // 
            // chk_PayDate
            // 
            this.chk_PayDate.AutoSize = true;
            this.chk_PayDate.ForeColor = System.Drawing.Color.Black;
            this.chk_PayDate.Location = new System.Drawing.Point(96, 13);
            this.chk_PayDate.Name = "chk_PayDate";
            this.chk_PayDate.Size = new System.Drawing.Size(145, 17);
            this.chk_PayDate.TabIndex = 10;
            this.chk_PayDate.Text = "Show Pay Date from:";
            this.chk_PayDate.UseVisualStyleBackColor = true;
            this.chk_PayDate.CheckedChanged += new System.EventHandler(this.chk_PayDate_CheckedChanged);
            // 
            // grp_JobDate
            // 
            this.grp_JobDate.Controls.Add(this.dtp_JobToDate);
            this.grp_JobDate.Controls.Add(this.dtp_JobFromDate);
            this.grp_JobDate.Controls.Add(this.lbl_JobToDate);
            this.grp_JobDate.Controls.Add(this.lbl_JobFromDate);
            this.grp_JobDate.Controls.Add(this.chk_JobDate);
            this.grp_JobDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grp_JobDate.ForeColor = System.Drawing.Color.Black;
            this.grp_JobDate.Location = new System.Drawing.Point(14, 13);
            this.grp_JobDate.Name = "grp_JobDate";
            this.grp_JobDate.Size = new System.Drawing.Size(414, 95);
            this.grp_JobDate.TabIndex = 0;
            this.grp_JobDate.TabStop = false;
            // 
            // dtp_JobToDate
            // 
            this.dtp_JobToDate.CalendarForeColor = System.Drawing.Color.Black;
            this.dtp_JobToDate.CustomFormat = "dd/MM/yyyy";
            this.dtp_JobToDate.Enabled = false;
            this.dtp_JobToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_JobToDate.Location = new System.Drawing.Point(102, 65);
            this.dtp_JobToDate.Name = "dtp_JobToDate";
            this.dtp_JobToDate.Size = new System.Drawing.Size(200, 22);
            this.dtp_JobToDate.TabIndex = 14;
            this.dtp_JobToDate.Value = new System.DateTime(2013, 6, 21, 9, 6, 49, 0);
            // 
            // dtp_JobFromDate
            // 
            this.dtp_JobFromDate.CalendarForeColor = System.Drawing.Color.Black;
            this.dtp_JobFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtp_JobFromDate.Enabled = false;
            this.dtp_JobFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_JobFromDate.Location = new System.Drawing.Point(102, 38);
            this.dtp_JobFromDate.Name = "dtp_JobFromDate";
            this.dtp_JobFromDate.Size = new System.Drawing.Size(200, 22);
            this.dtp_JobFromDate.TabIndex = 13;
            this.dtp_JobFromDate.Value = new System.DateTime(2013, 6, 21, 9, 7, 2, 0);
            // 
            // lbl_JobToDate
            // 
            this.lbl_JobToDate.AutoSize = true;
            this.lbl_JobToDate.ForeColor = System.Drawing.Color.Black;
            this.lbl_JobToDate.Location = new System.Drawing.Point(16, 68);
            this.lbl_JobToDate.Name = "lbl_JobToDate";
            this.lbl_JobToDate.Size = new System.Drawing.Size(19, 13);
            this.lbl_JobToDate.TabIndex = 12;
            this.lbl_JobToDate.Text = "To";
            // 
            // lbl_JobFromDate
            // 
            this.lbl_JobFromDate.AutoSize = true;
            this.lbl_JobFromDate.ForeColor = System.Drawing.Color.Black;
            this.lbl_JobFromDate.Location = new System.Drawing.Point(16, 41);
            this.lbl_JobFromDate.Name = "lbl_JobFromDate";
            this.lbl_JobFromDate.Size = new System.Drawing.Size(31, 13);
            this.lbl_JobFromDate.TabIndex = 10;
            this.lbl_JobFromDate.Text = "From";
            // 
            // chk_JobDate
            // 
            this.chk_JobDate.AutoSize = true;
            this.chk_JobDate.Checked = true;
            this.chk_JobDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_JobDate.ForeColor = System.Drawing.Color.Black;
            this.chk_JobDate.Location = new System.Drawing.Point(116, 13);
            this.chk_JobDate.Name = "chk_JobDate";
            this.chk_JobDate.Size = new System.Drawing.Size(125, 17);
            this.chk_JobDate.TabIndex = 0;
            this.chk_JobDate.Text = "Show Job Date from:";
            this.chk_JobDate.UseVisualStyleBackColor = true;
            this.chk_JobDate.CheckedChanged += new System.EventHandler(this.chk_JobDate_CheckedChanged);
            // 
            // dgv_Payment
            // 
            this.dgv_Payment.AllowUserToAddRows = false;
            this.dgv_Payment.AllowUserToDeleteRows = false;
            this.dgv_Payment.AllowUserToResizeRows = false;
            this.dgv_Payment.BackgroundColor = System.Drawing.SystemColors.WindowFrame;
            this.dgv_Payment.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgv_Payment.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_Payment.GridColor = System.Drawing.SystemColors.ActiveBorder;
            this.dgv_Payment.Location = new System.Drawing.Point(0, 418);
            this.dgv_Payment.Name = "dgv_Payment";
            this.dgv_Payment.RowTemplate.Height = 50;
            this.dgv_Payment.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Payment.Size = new System.Drawing.Size(883, 500);
            this.dgv_Payment.TabIndex = 24;
            this.dgv_Payment.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Payment_CellDoubleClick);
            this.dgv_Payment.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv_Payment_CellFormatting);
            this.dgv_Payment.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgv_Payment_ColumnWidthChanged);
            this.dgv_Payment.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_Payment_DataBindingComplete);
            this.dgv_Payment.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Payment_CellContentClick);
            // 
            // pnl_RowNo
            // 
            this.pnl_RowNo.AutoScrollMargin = new System.Drawing.Size(1, 1);
            this.pnl_RowNo.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pnl_RowNo.Location = new System.Drawing.Point(0, 418);
            this.pnl_RowNo.Name = "pnl_RowNo";
            this.pnl_RowNo.Size = new System.Drawing.Size(35, 500);
            this.pnl_RowNo.TabIndex = 14;
            // 
            // _extender
            // 
            this._extender.DataGridView = this.dgv_Payment;
            // 
            // dgv_PaymentFooter
            // 
            this.dgv_PaymentFooter.AllowUserToAddRows = false;
            this.dgv_PaymentFooter.AllowUserToDeleteRows = false;
            this.dgv_PaymentFooter.AllowUserToResizeColumns = false;
            this.dgv_PaymentFooter.AllowUserToResizeRows = false;
            this.dgv_PaymentFooter.BackgroundColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.dgv_PaymentFooter.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_PaymentFooter.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv_PaymentFooter.Location = new System.Drawing.Point(0, 918);
            this.dgv_PaymentFooter.Name = "dgv_PaymentFooter";
            this.dgv_PaymentFooter.ReadOnly = true;
            this.dgv_PaymentFooter.RowHeadersVisible = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            this.dgv_PaymentFooter.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_PaymentFooter.Size = new System.Drawing.Size(883, 36);
            this.dgv_PaymentFooter.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.dgv_PaymentFooter.TabIndex = 23;
            this.dgv_PaymentFooter.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgv_PaymentFooter_ColumnWidthChanged);
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Size = new System.Drawing.Size(1055, 588);
            this.shapeContainer1.TabIndex = 1;
            this.shapeContainer1.TabStop = false;
            // 
            // frm_PaymentArchiveSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(876, 432);
            this.Controls.Add(this.lbl_NumOfRows);
            this.Controls.Add(this.grp_JobSearch);
            this.Controls.Add(this.dgv_Payment);
            this.Controls.Add(this.pnl_RowNo);
            this.Controls.Add(this.shapeContainer1);
            this.Controls.Add(this.dgv_PaymentFooter);
            this.Name = "frm_PaymentArchiveSearch";
            this.Text = "Welladex: Payment Archive Search";
            this.Activated += new System.EventHandler(this.frm_PaymentArchiveSearch_Activated);
            this.Load += new System.EventHandler(this.frm_PaymentArchiveSearch_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_PaymentArchiveSearch_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_PaymentArchiveSearch_FormClosed);
            this.grp_JobSearch.ResumeLayout(false);
            this.grp_JobSearch.PerformLayout();
            this.grp_PayEditDate.ResumeLayout(false);
            this.grp_PayEditDate.PerformLayout();
            this.grp_PayAddDt.ResumeLayout(false);
            this.grp_PayAddDt.PerformLayout();
            this.grp_ChequeDate.ResumeLayout(false);
            this.grp_ChequeDate.PerformLayout();
            this.grp_PayDate.ResumeLayout(false);
            this.grp_PayDate.PerformLayout();
            this.grp_JobDate.ResumeLayout(false);
            this.grp_JobDate.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox grp_JobSearch;
        private System.Windows.Forms.Button btn_Preview;
        private System.Windows.Forms.Label lbl_JobRef;
        private System.Windows.Forms.ComboBox cmb_PaymodeAcc;
        private System.Windows.Forms.TextBox txt_InvRef;
        private System.Windows.Forms.TextBox txt_PVRef;
        private System.Windows.Forms.Label lbl_PVRef;
        private System.Windows.Forms.ComboBox cmb_Payto;
        private System.Windows.Forms.Label lbl_PayTo;
        private System.Windows.Forms.GroupBox grp_PayEditDate;
        private System.Windows.Forms.DateTimePicker dtp_PayEditToDt;
        private System.Windows.Forms.DateTimePicker dtp_PayEditFromDt;
        private System.Windows.Forms.Label lbl_PayEditToDt;
        private System.Windows.Forms.Label lbl_PayEditFromDt;
        private System.Windows.Forms.CheckBox chk_PayEditDate;
        private System.Windows.Forms.GroupBox grp_PayAddDt;
        private System.Windows.Forms.DateTimePicker dtp_PayAddToDt;
        private System.Windows.Forms.DateTimePicker dtp_PayAddFromDt;
        private System.Windows.Forms.Label lbl_ToAddToDt;
        private System.Windows.Forms.Label lbl_PayAddFromDt;
        private System.Windows.Forms.CheckBox chk_PayAddDate;
        private System.Windows.Forms.GroupBox grp_ChequeDate;
        private System.Windows.Forms.DateTimePicker dtp_ChequeToDt;
        private System.Windows.Forms.DateTimePicker dtp_ChequeFromDt;
        private System.Windows.Forms.Label lbl_ChequeToDt;
        private System.Windows.Forms.Label lbl_ChequeFromDt;
        private System.Windows.Forms.CheckBox chk_ChequeDate;
        private System.Windows.Forms.ComboBox cmb_PaytoAcc;
        private System.Windows.Forms.Label lbl_Cheque;
        private System.Windows.Forms.TextBox txt_Cheque;
        private System.Windows.Forms.ComboBox cmb_Paymode;
        private System.Windows.Forms.Label lbl_Paymode;
        private System.Windows.Forms.GroupBox grp_JobDate;
        private System.Windows.Forms.DateTimePicker dtp_JobToDate;
        private System.Windows.Forms.DateTimePicker dtp_JobFromDate;
        private System.Windows.Forms.Label lbl_JobToDate;
        private System.Windows.Forms.Label lbl_JobFromDate;
        private System.Windows.Forms.CheckBox chk_JobDate;
        private System.Windows.Forms.Button btn_ExpToExcl;
        private System.Windows.Forms.Button btn_Close;
        private System.Windows.Forms.Label lbl_GetTop2;
        private System.Windows.Forms.TextBox txt_TopN;
        private System.Windows.Forms.Label lbl_GetTop;
        private System.Windows.Forms.Button btn_Search;
        private System.Windows.Forms.TextBox txt_JobRef;
        private System.Windows.Forms.Label lbl_InvRef;
        private System.Windows.Forms.CheckBox chk_Cancel;
        private System.Windows.Forms.CheckBox chk_NotCancel;
        private System.Windows.Forms.GroupBox grp_PayDate;
        private System.Windows.Forms.DateTimePicker dtp_PayTo;
        private System.Windows.Forms.DateTimePicker dtp_PayFrom;
        private System.Windows.Forms.Label lbl_PayToDate;
        private System.Windows.Forms.Label lbl_PayDate;
        private System.Windows.Forms.CheckBox chk_PayDate;
        public System.Windows.Forms.DataGridView dgv_Payment;
        private System.Windows.Forms.Label lbl_NumOfRows;
        private System.Windows.Forms.Panel pnl_RowNo;
        private GridViewExtensions.DataGridFilterExtender _extender;
        private System.Windows.Forms.DataGridView dgv_PaymentFooter;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
    }
}
