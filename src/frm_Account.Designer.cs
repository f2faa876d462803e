using System;
using System.Windows.Forms;
using TELSATOR;
using TELSATOR.TELSATOR_Service;
using TELSATOR.Exceptions;
using System.ServiceModel;

namespace TELSATOR
{
    partial class frm_Account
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Account));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grp_Account = new System.Windows.Forms.GroupBox();
            this.lbl_VATno = new System.Windows.Forms.Label();
            this.txt_VATno = new System.Windows.Forms.TextBox();
            this.btn_AccountAditTrial = new System.Windows.Forms.Button();
            this.cmb_AccType = new System.Windows.Forms.ComboBox();
            this.chkcmb_AcType = new CheckComboBoxTest.CheckedComboBox();
            this.txt_CPR = new System.Windows.Forms.TextBox();
            this.lbl_CPRNo = new System.Windows.Forms.Label();
            this.btn_SearchAccounts = new System.Windows.Forms.Button();
            this.btn_ClrCrExpiryDt = new System.Windows.Forms.Button();
            this.dtp_CRExpiryDt = new System.Windows.Forms.DateTimePicker();
            this.lbl_CRExpiryDt = new System.Windows.Forms.Label();
            this.btn_ClrOpnDate = new System.Windows.Forms.Button();
            this.txt_AccId = new System.Windows.Forms.TextBox();
            this.lbl_Message = new System.Windows.Forms.Label();
            this.chk_Regular = new System.Windows.Forms.CheckBox();
            this.rtxt_Remarks = new System.Windows.Forms.RichTextBox();
            this.lbl_Remarks = new System.Windows.Forms.Label();
            this.cmb_FollowUp = new System.Windows.Forms.ComboBox();
            this.lbl_FollowUp = new System.Windows.Forms.Label();
            this.dtp_OpnDate = new System.Windows.Forms.DateTimePicker();
            this.lbl_OpnDate = new System.Windows.Forms.Label();
            this.txt_OpnBal = new System.Windows.Forms.TextBox();
            this.lbl_OpnBal = new System.Windows.Forms.Label();
            this.txt_Email = new System.Windows.Forms.TextBox();
            this.lbl_Email = new System.Windows.Forms.Label();
            this.txt_POBox = new System.Windows.Forms.TextBox();
            this.lbl_POBox = new System.Windows.Forms.Label();
            this.cmb_Area = new System.Windows.Forms.ComboBox();
            this.lbl_Area = new System.Windows.Forms.Label();
            this.rtxt_Address = new System.Windows.Forms.RichTextBox();
            this.lbl_Address = new System.Windows.Forms.Label();
            this.txt_CCNo = new System.Windows.Forms.TextBox();
            this.lbl_CCNo = new System.Windows.Forms.Label();
            this.txt_CRNo = new System.Windows.Forms.TextBox();
            this.lbl_CRNo = new System.Windows.Forms.Label();
            this.txt_AccName = new System.Windows.Forms.TextBox();
            this.lbl_AccName = new System.Windows.Forms.Label();
            this.cmb_Bank = new System.Windows.Forms.ComboBox();
            this.lbl_Bank = new System.Windows.Forms.Label();
            this.lbl_AccType = new System.Windows.Forms.Label();
            this.grp_Info = new System.Windows.Forms.GroupBox();
            this.lbl_EditDate = new System.Windows.Forms.Label();
            this.lbl_AddDate = new System.Windows.Forms.Label();
            this.lbl_EditByName = new System.Windows.Forms.Label();
            this.lbl_AddByName = new System.Windows.Forms.Label();
            this.lbl_EditBy = new System.Windows.Forms.Label();
            this.lbl_AddBy = new System.Windows.Forms.Label();
            this.grp_AccContacts = new System.Windows.Forms.GroupBox();
            this.lbl_Fax = new System.Windows.Forms.Label();
            this.dgv_Fax = new System.Windows.Forms.DataGridView();
            this.lbl_Mobile = new System.Windows.Forms.Label();
            this.dgv_Mobile = new System.Windows.Forms.DataGridView();
            this.lbl_Phone = new System.Windows.Forms.Label();
            this.dgv_Phone = new System.Windows.Forms.DataGridView();
            this.err_Account = new System.Windows.Forms.ErrorProvider(this.components);
            this.grp_Account.SuspendLayout();
            this.grp_Info.SuspendLayout();
            this.grp_AccContacts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Fax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Mobile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Phone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.err_Account)).BeginInit();
            this.SuspendLayout();
            // 
            // grp_Account
            // 
            this.grp_Account.Controls.Add(this.lbl_VATno);
            this.grp_Account.Controls.Add(this.txt_VATno);
            this.grp_Account.Controls.Add(this.btn_AccountAditTrial);
            this.grp_Account.Controls.Add(this.cmb_AccType);
            this.grp_Account.Controls.Add(this.chkcmb_AcType);
            this.grp_Account.Controls.Add(this.txt_CPR);
            this.grp_Account.Controls.Add(this.lbl_CPRNo);
            this.grp_Account.Controls.Add(this.btn_SearchAccounts);
            this.grp_Account.Controls.Add(this.btn_ClrCrExpiryDt);
            this.grp_Account.Controls.Add(this.dtp_CRExpiryDt);
            this.grp_Account.Controls.Add(this.lbl_CRExpiryDt);
            this.grp_Account.Controls.Add(this.btn_ClrOpnDate);
            this.grp_Account.Controls.Add(this.txt_AccId);
            this.grp_Account.Controls.Add(this.lbl_Message);
            this.grp_Account.Controls.Add(this.chk_Regular);
            this.grp_Account.Controls.Add(this.rtxt_Remarks);
            this.grp_Account.Controls.Add(this.lbl_Remarks);
            this.grp_Account.Controls.Add(this.cmb_FollowUp);
            this.grp_Account.Controls.Add(this.lbl_FollowUp);
            this.grp_Account.Controls.Add(this.dtp_OpnDate);
            this.grp_Account.Controls.Add(this.lbl_OpnDate);
            this.grp_Account.Controls.Add(this.txt_OpnBal);
            this.grp_Account.Controls.Add(this.lbl_OpnBal);
            this.grp_Account.Controls.Add(this.txt_Email);
            this.grp_Account.Controls.Add(this.lbl_Email);
            this.grp_Account.Controls.Add(this.txt_POBox);
            this.grp_Account.Controls.Add(this.lbl_POBox);
            this.grp_Account.Controls.Add(this.cmb_Area);
            this.grp_Account.Controls.Add(this.lbl_Area);
            this.grp_Account.Controls.Add(this.rtxt_Address);
            this.grp_Account.Controls.Add(this.lbl_Address);
            this.grp_Account.Controls.Add(this.txt_CCNo);
            this.grp_Account.Controls.Add(this.lbl_CCNo);
            this.grp_Account.Controls.Add(this.txt_CRNo);
            this.grp_Account.Controls.Add(this.lbl_CRNo);
            this.grp_Account.Controls.Add(this.txt_AccName);
            this.grp_Account.Controls.Add(this.lbl_AccName);
            this.grp_Account.Controls.Add(this.cmb_Bank);
            this.grp_Account.Controls.Add(this.lbl_Bank);
            this.grp_Account.Controls.Add(this.lbl_AccType);
            this.grp_Account.Location = new System.Drawing.Point(3, -2);
            this.grp_Account.Name = "grp_Account";
            this.grp_Account.Size = new System.Drawing.Size(511, 386);
            this.grp_Account.TabIndex = 49;
            this.grp_Account.TabStop = false;
            // 
            // lbl_VATno
            // 
            this.lbl_VATno.AutoSize = true;
            this.lbl_VATno.Location = new System.Drawing.Point(5, 75);
            this.lbl_VATno.Name = "lbl_VATno";
            this.lbl_VATno.Size = new System.Drawing.Size(49, 13);
            this.lbl_VATno.TabIndex = 612;
            this.lbl_VATno.Text = "VAT no.:";
            // 
            // txt_VATno
            // 
            this.txt_VATno.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_VATno.Location = new System.Drawing.Point(97, 68);
            this.txt_VATno.Name = "txt_VATno";
            this.txt_VATno.Size = new System.Drawing.Size(394, 20);
            this.txt_VATno.TabIndex = 4;
            // 
            // btn_AccountAditTrial
            // 
            this.btn_AccountAditTrial.Location = new System.Drawing.Point(10, 351);
            this.btn_AccountAditTrial.Name = "btn_AccountAditTrial";
            this.btn_AccountAditTrial.Size = new System.Drawing.Size(75, 23);
            this.btn_AccountAditTrial.TabIndex = 18;
            this.btn_AccountAditTrial.Text = "AuditTrail";
            this.btn_AccountAditTrial.UseVisualStyleBackColor = true;
            this.btn_AccountAditTrial.Click += new System.EventHandler(this.btn_AccountAuditTrial);
            // 
            // cmb_AccType
            // 
            this.cmb_AccType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmb_AccType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_AccType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_AccType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmb_AccType.FormattingEnabled = true;
            this.cmb_AccType.IntegralHeight = false;
            this.cmb_AccType.Location = new System.Drawing.Point(98, 19);
            this.cmb_AccType.MaxDropDownItems = 5;
            this.cmb_AccType.Name = "cmb_AccType";
            this.cmb_AccType.Size = new System.Drawing.Size(103, 21);
            this.cmb_AccType.TabIndex = 1;
            this.cmb_AccType.Visible = false;
            this.cmb_AccType.SelectedIndexChanged += new System.EventHandler(this.cmb_AccType_SelectedIndexChanged);
            this.cmb_AccType.Leave += new System.EventHandler(this.cmb_AccType_Leave);
            // 
            // chkcmb_AcType
            // 
            this.chkcmb_AcType.CheckOnClick = true;
            this.chkcmb_AcType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.chkcmb_AcType.DropDownHeight = 1;
            this.chkcmb_AcType.FormattingEnabled = true;
            this.chkcmb_AcType.IntegralHeight = false;
            this.chkcmb_AcType.Location = new System.Drawing.Point(98, 19);
            this.chkcmb_AcType.Name = "chkcmb_AcType";
            this.chkcmb_AcType.Size = new System.Drawing.Size(103, 21);
            this.chkcmb_AcType.TabIndex = 1;
            this.chkcmb_AcType.ValueSeparator = ", ";
            this.chkcmb_AcType.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chkcmb_AcType_ItemCheck);
            // 
            // txt_CPR
            // 
            this.txt_CPR.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_CPR.Location = new System.Drawing.Point(244, 93);
            this.txt_CPR.Name = "txt_CPR";
            this.txt_CPR.Size = new System.Drawing.Size(100, 20);
            this.txt_CPR.TabIndex = 6;
            // 
            // lbl_CPRNo
            // 
            this.lbl_CPRNo.AutoSize = true;
            this.lbl_CPRNo.Location = new System.Drawing.Point(194, 97);
            this.lbl_CPRNo.Name = "lbl_CPRNo";
            this.lbl_CPRNo.Size = new System.Drawing.Size(50, 13);
            this.lbl_CPRNo.TabIndex = 604;
            this.lbl_CPRNo.Text = "CPR no.:";
            // 
            // btn_SearchAccounts
            // 
            this.btn_SearchAccounts.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_SearchAccounts.Image = ((System.Drawing.Image)(resources.GetObject("btn_SearchAccounts.Image")));
            this.btn_SearchAccounts.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_SearchAccounts.Location = new System.Drawing.Point(396, 17);
            this.btn_SearchAccounts.Name = "btn_SearchAccounts";
            this.btn_SearchAccounts.Size = new System.Drawing.Size(95, 22);
            this.btn_SearchAccounts.TabIndex = 603;
            this.btn_SearchAccounts.Text = "Get Accounts";
            this.btn_SearchAccounts.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_SearchAccounts.UseVisualStyleBackColor = false;
            this.btn_SearchAccounts.Visible = false;
            this.btn_SearchAccounts.Click += new System.EventHandler(this.btn_SearchAccounts_Click);
            // 
            // btn_ClrCrExpiryDt
            // 
            this.btn_ClrCrExpiryDt.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_ClrCrExpiryDt.Image = ((System.Drawing.Image)(resources.GetObject("btn_ClrCrExpiryDt.Image")));
            this.btn_ClrCrExpiryDt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_ClrCrExpiryDt.Location = new System.Drawing.Point(435, 253);
            this.btn_ClrCrExpiryDt.Name = "btn_ClrCrExpiryDt";
            this.btn_ClrCrExpiryDt.Size = new System.Drawing.Size(56, 23);
            this.btn_ClrCrExpiryDt.TabIndex = 600;
            this.btn_ClrCrExpiryDt.TabStop = false;
            this.btn_ClrCrExpiryDt.Text = "Clear";
            this.btn_ClrCrExpiryDt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_ClrCrExpiryDt.UseVisualStyleBackColor = false;
            this.btn_ClrCrExpiryDt.Click += new System.EventHandler(this.btn_ClrCrExpiryDt_Click);
            // 
            // dtp_CRExpiryDt
            // 
            this.dtp_CRExpiryDt.CustomFormat = "dd/MM/yyyy";
            this.dtp_CRExpiryDt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_CRExpiryDt.Location = new System.Drawing.Point(349, 252);
            this.dtp_CRExpiryDt.Name = "dtp_CRExpiryDt";
            this.dtp_CRExpiryDt.Size = new System.Drawing.Size(80, 20);
            this.dtp_CRExpiryDt.TabIndex = 15;
            this.dtp_CRExpiryDt.CloseUp += new System.EventHandler(this.dtp_CRExpiryDt_CloseUp);
            // 
            // lbl_CRExpiryDt
            // 
            this.lbl_CRExpiryDt.AutoSize = true;
            this.lbl_CRExpiryDt.Location = new System.Drawing.Point(266, 256);
            this.lbl_CRExpiryDt.Name = "lbl_CRExpiryDt";
            this.lbl_CRExpiryDt.Size = new System.Drawing.Size(79, 13);
            this.lbl_CRExpiryDt.TabIndex = 90;
            this.lbl_CRExpiryDt.Text = "CR Expiry Date";
            // 
            // btn_ClrOpnDate
            // 
            this.btn_ClrOpnDate.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_ClrOpnDate.Image = ((System.Drawing.Image)(resources.GetObject("btn_ClrOpnDate.Image")));
            this.btn_ClrOpnDate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_ClrOpnDate.Location = new System.Drawing.Point(431, 224);
            this.btn_ClrOpnDate.Name = "btn_ClrOpnDate";
            this.btn_ClrOpnDate.Size = new System.Drawing.Size(60, 23);
            this.btn_ClrOpnDate.TabIndex = 89;
            this.btn_ClrOpnDate.Text = "Clear";
            this.btn_ClrOpnDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_ClrOpnDate.UseVisualStyleBackColor = false;
            this.btn_ClrOpnDate.Click += new System.EventHandler(this.btn_ClrOpnDate_Click);
            // 
            // txt_AccId
            // 
            this.txt_AccId.Location = new System.Drawing.Point(406, 340);
            this.txt_AccId.Name = "txt_AccId";
            this.txt_AccId.Size = new System.Drawing.Size(85, 20);
            this.txt_AccId.TabIndex = 88;
            this.txt_AccId.Visible = false;
            // 
            // lbl_Message
            // 
            this.lbl_Message.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Message.Location = new System.Drawing.Point(103, 363);
            this.lbl_Message.Name = "lbl_Message";
            this.lbl_Message.Size = new System.Drawing.Size(390, 13);
            this.lbl_Message.TabIndex = 82;
            this.lbl_Message.Text = "fields in BLACK BOLD are mandatory                                                   " +
    "              dates in dd/mm/yyyy format";
            // 
            // chk_Regular
            // 
            this.chk_Regular.AutoSize = true;
            this.chk_Regular.ForeColor = System.Drawing.Color.Black;
            this.chk_Regular.Location = new System.Drawing.Point(98, 338);
            this.chk_Regular.Name = "chk_Regular";
            this.chk_Regular.Size = new System.Drawing.Size(63, 17);
            this.chk_Regular.TabIndex = 17;
            this.chk_Regular.Text = "Regular";
            this.chk_Regular.UseVisualStyleBackColor = true;
            // 
            // rtxt_Remarks
            // 
            this.rtxt_Remarks.Location = new System.Drawing.Point(97, 279);
            this.rtxt_Remarks.Name = "rtxt_Remarks";
            this.rtxt_Remarks.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedBoth;
            this.rtxt_Remarks.Size = new System.Drawing.Size(394, 53);
            this.rtxt_Remarks.TabIndex = 16;
            this.rtxt_Remarks.Text = "";
            // 
            // lbl_Remarks
            // 
            this.lbl_Remarks.Location = new System.Drawing.Point(6, 282);
            this.lbl_Remarks.Name = "lbl_Remarks";
            this.lbl_Remarks.Size = new System.Drawing.Size(53, 20);
            this.lbl_Remarks.TabIndex = 73;
            this.lbl_Remarks.Text = "Remarks:";
            // 
            // cmb_FollowUp
            // 
            this.cmb_FollowUp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmb_FollowUp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_FollowUp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_FollowUp.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmb_FollowUp.FormattingEnabled = true;
            this.cmb_FollowUp.IntegralHeight = false;
            this.cmb_FollowUp.Location = new System.Drawing.Point(97, 252);
            this.cmb_FollowUp.MaxDropDownItems = 5;
            this.cmb_FollowUp.Name = "cmb_FollowUp";
            this.cmb_FollowUp.Size = new System.Drawing.Size(163, 21);
            this.cmb_FollowUp.TabIndex = 14;
            // 
            // lbl_FollowUp
            // 
            this.lbl_FollowUp.Location = new System.Drawing.Point(6, 255);
            this.lbl_FollowUp.Name = "lbl_FollowUp";
            this.lbl_FollowUp.Size = new System.Drawing.Size(53, 20);
            this.lbl_FollowUp.TabIndex = 71;
            this.lbl_FollowUp.Text = "Followup:";
            // 
            // dtp_OpnDate
            // 
            this.dtp_OpnDate.CustomFormat = "dd/MM/yyyy";
            this.dtp_OpnDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_OpnDate.Location = new System.Drawing.Point(333, 226);
            this.dtp_OpnDate.Name = "dtp_OpnDate";
            this.dtp_OpnDate.Size = new System.Drawing.Size(92, 20);
            this.dtp_OpnDate.TabIndex = 13;
            this.dtp_OpnDate.Value = new System.DateTime(2014, 11, 28, 14, 34, 22, 0);
            this.dtp_OpnDate.CloseUp += new System.EventHandler(this.dtp_OpnDate_CloseUp);
            this.dtp_OpnDate.ValueChanged += new System.EventHandler(this.dtp_OpnDate_ValueChanged);
            this.dtp_OpnDate.DropDown += new System.EventHandler(this.dtp_OpnDate_DropDown);
            this.dtp_OpnDate.Enter += new System.EventHandler(this.dtp_OpnDate_Enter);
            this.dtp_OpnDate.Leave += new System.EventHandler(this.dtp_OpnDate_Leave);
            // 
            // lbl_OpnDate
            // 
            this.lbl_OpnDate.Location = new System.Drawing.Point(250, 229);
            this.lbl_OpnDate.Name = "lbl_OpnDate";
            this.lbl_OpnDate.Size = new System.Drawing.Size(77, 19);
            this.lbl_OpnDate.TabIndex = 69;
            this.lbl_OpnDate.Text = "Opening Date:";
            // 
            // txt_OpnBal
            // 
            this.txt_OpnBal.Location = new System.Drawing.Point(97, 227);
            this.txt_OpnBal.Name = "txt_OpnBal";
            this.txt_OpnBal.Size = new System.Drawing.Size(102, 20);
            this.txt_OpnBal.TabIndex = 12;
            this.txt_OpnBal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_OpnBal_KeyPress);
            this.txt_OpnBal.Leave += new System.EventHandler(this.txt_OpnBal_Leave);
            // 
            // lbl_OpnBal
            // 
            this.lbl_OpnBal.Location = new System.Drawing.Point(6, 229);
            this.lbl_OpnBal.Name = "lbl_OpnBal";
            this.lbl_OpnBal.Size = new System.Drawing.Size(94, 22);
            this.lbl_OpnBal.TabIndex = 67;
            this.lbl_OpnBal.Text = "Opening Balance:";
            // 
            // txt_Email
            // 
            this.txt_Email.Location = new System.Drawing.Point(97, 202);
            this.txt_Email.Name = "txt_Email";
            this.txt_Email.Size = new System.Drawing.Size(394, 20);
            this.txt_Email.TabIndex = 11;
            this.txt_Email.Leave += new System.EventHandler(this.txt_Email_Leave);
            // 
            // lbl_Email
            // 
            this.lbl_Email.Location = new System.Drawing.Point(7, 206);
            this.lbl_Email.Name = "lbl_Email";
            this.lbl_Email.Size = new System.Drawing.Size(44, 15);
            this.lbl_Email.TabIndex = 65;
            this.lbl_Email.Text = "E-mail:";
            // 
            // txt_POBox
            // 
            this.txt_POBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_POBox.Location = new System.Drawing.Point(390, 176);
            this.txt_POBox.Name = "txt_POBox";
            this.txt_POBox.Size = new System.Drawing.Size(101, 20);
            this.txt_POBox.TabIndex = 10;
            // 
            // lbl_POBox
            // 
            this.lbl_POBox.Location = new System.Drawing.Point(331, 179);
            this.lbl_POBox.Name = "lbl_POBox";
            this.lbl_POBox.Size = new System.Drawing.Size(60, 15);
            this.lbl_POBox.TabIndex = 63;
            this.lbl_POBox.Text = "P. O. Box:";
            // 
            // cmb_Area
            // 
            this.cmb_Area.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmb_Area.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_Area.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Area.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmb_Area.FormattingEnabled = true;
            this.cmb_Area.IntegralHeight = false;
            this.cmb_Area.Location = new System.Drawing.Point(97, 176);
            this.cmb_Area.MaxDropDownItems = 5;
            this.cmb_Area.Name = "cmb_Area";
            this.cmb_Area.Size = new System.Drawing.Size(103, 21);
            this.cmb_Area.TabIndex = 9;
            // 
            // lbl_Area
            // 
            this.lbl_Area.Location = new System.Drawing.Point(6, 182);
            this.lbl_Area.Name = "lbl_Area";
            this.lbl_Area.Size = new System.Drawing.Size(35, 15);
            this.lbl_Area.TabIndex = 61;
            this.lbl_Area.Text = "Area:";
            // 
            // rtxt_Address
            // 
            this.rtxt_Address.Location = new System.Drawing.Point(98, 118);
            this.rtxt_Address.Name = "rtxt_Address";
            this.rtxt_Address.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedBoth;
            this.rtxt_Address.Size = new System.Drawing.Size(393, 53);
            this.rtxt_Address.TabIndex = 8;
            this.rtxt_Address.Text = "";
            this.rtxt_Address.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.rtxt_Address_KeyPress);
            // 
            // lbl_Address
            // 
            this.lbl_Address.Location = new System.Drawing.Point(6, 118);
            this.lbl_Address.Name = "lbl_Address";
            this.lbl_Address.Size = new System.Drawing.Size(53, 14);
            this.lbl_Address.TabIndex = 59;
            this.lbl_Address.Text = "Address:";
            // 
            // txt_CCNo
            // 
            this.txt_CCNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_CCNo.Location = new System.Drawing.Point(390, 93);
            this.txt_CCNo.Name = "txt_CCNo";
            this.txt_CCNo.Size = new System.Drawing.Size(101, 20);
            this.txt_CCNo.TabIndex = 7;
            // 
            // lbl_CCNo
            // 
            this.lbl_CCNo.Location = new System.Drawing.Point(346, 97);
            this.lbl_CCNo.Name = "lbl_CCNo";
            this.lbl_CCNo.Size = new System.Drawing.Size(44, 17);
            this.lbl_CCNo.TabIndex = 57;
            this.lbl_CCNo.Text = "CC no.:";
            // 
            // txt_CRNo
            // 
            this.txt_CRNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_CRNo.Location = new System.Drawing.Point(98, 93);
            this.txt_CRNo.Name = "txt_CRNo";
            this.txt_CRNo.Size = new System.Drawing.Size(89, 20);
            this.txt_CRNo.TabIndex = 5;
            // 
            // lbl_CRNo
            // 
            this.lbl_CRNo.Location = new System.Drawing.Point(6, 99);
            this.lbl_CRNo.Name = "lbl_CRNo";
            this.lbl_CRNo.Size = new System.Drawing.Size(44, 17);
            this.lbl_CRNo.TabIndex = 55;
            this.lbl_CRNo.Text = "CR no.:";
            // 
            // txt_AccName
            // 
            this.txt_AccName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_AccName.Location = new System.Drawing.Point(98, 43);
            this.txt_AccName.Name = "txt_AccName";
            this.txt_AccName.Size = new System.Drawing.Size(393, 20);
            this.txt_AccName.TabIndex = 3;
            this.txt_AccName.Leave += new System.EventHandler(this.txt_AccName_Leave);
            // 
            // lbl_AccName
            // 
            this.lbl_AccName.AutoSize = true;
            this.lbl_AccName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_AccName.Location = new System.Drawing.Point(6, 50);
            this.lbl_AccName.Name = "lbl_AccName";
            this.lbl_AccName.Size = new System.Drawing.Size(94, 13);
            this.lbl_AccName.TabIndex = 53;
            this.lbl_AccName.Text = "Account Name:";
            // 
            // cmb_Bank
            // 
            this.cmb_Bank.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmb_Bank.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_Bank.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmb_Bank.FormattingEnabled = true;
            this.cmb_Bank.IntegralHeight = false;
            this.cmb_Bank.Location = new System.Drawing.Point(262, 17);
            this.cmb_Bank.MaxDropDownItems = 5;
            this.cmb_Bank.Name = "cmb_Bank";
            this.cmb_Bank.Size = new System.Drawing.Size(128, 21);
            this.cmb_Bank.TabIndex = 2;
            this.cmb_Bank.Leave += new System.EventHandler(this.cmb_Bank_Leave);
            // 
            // lbl_Bank
            // 
            this.lbl_Bank.AutoSize = true;
            this.lbl_Bank.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Bank.Location = new System.Drawing.Point(220, 23);
            this.lbl_Bank.Name = "lbl_Bank";
            this.lbl_Bank.Size = new System.Drawing.Size(40, 13);
            this.lbl_Bank.TabIndex = 51;
            this.lbl_Bank.Text = "Bank:";
            // 
            // lbl_AccType
            // 
            this.lbl_AccType.AutoSize = true;
            this.lbl_AccType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_AccType.Location = new System.Drawing.Point(6, 25);
            this.lbl_AccType.Name = "lbl_AccType";
            this.lbl_AccType.Size = new System.Drawing.Size(90, 13);
            this.lbl_AccType.TabIndex = 49;
            this.lbl_AccType.Text = "Account Type:";
            // 
            // grp_Info
            // 
            this.grp_Info.Controls.Add(this.lbl_EditDate);
            this.grp_Info.Controls.Add(this.lbl_AddDate);
            this.grp_Info.Controls.Add(this.lbl_EditByName);
            this.grp_Info.Controls.Add(this.lbl_AddByName);
            this.grp_Info.Controls.Add(this.lbl_EditBy);
            this.grp_Info.Controls.Add(this.lbl_AddBy);
            this.grp_Info.Location = new System.Drawing.Point(3, 384);
            this.grp_Info.Name = "grp_Info";
            this.grp_Info.Size = new System.Drawing.Size(904, 78);
            this.grp_Info.TabIndex = 74;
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
            // grp_AccContacts
            // 
            this.grp_AccContacts.Controls.Add(this.lbl_Fax);
            this.grp_AccContacts.Controls.Add(this.dgv_Fax);
            this.grp_AccContacts.Controls.Add(this.lbl_Mobile);
            this.grp_AccContacts.Controls.Add(this.dgv_Mobile);
            this.grp_AccContacts.Controls.Add(this.lbl_Phone);
            this.grp_AccContacts.Controls.Add(this.dgv_Phone);
            this.grp_AccContacts.Location = new System.Drawing.Point(520, -2);
            this.grp_AccContacts.Name = "grp_AccContacts";
            this.grp_AccContacts.Size = new System.Drawing.Size(404, 386);
            this.grp_AccContacts.TabIndex = 75;
            this.grp_AccContacts.TabStop = false;
            // 
            // lbl_Fax
            // 
            this.lbl_Fax.Location = new System.Drawing.Point(6, 258);
            this.lbl_Fax.Name = "lbl_Fax";
            this.lbl_Fax.Size = new System.Drawing.Size(53, 14);
            this.lbl_Fax.TabIndex = 64;
            this.lbl_Fax.Text = "Fax:";
            // 
            // dgv_Fax
            // 
            this.dgv_Fax.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.SeaShell;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Fax.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Fax.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_Fax.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Fax.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Fax.Location = new System.Drawing.Point(9, 275);
            this.dgv_Fax.Name = "dgv_Fax";
            this.dgv_Fax.RowHeadersWidth = 24;
            this.dgv_Fax.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Fax.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_Fax.RowTemplate.Height = 24;
            this.dgv_Fax.Size = new System.Drawing.Size(386, 90);
            this.dgv_Fax.TabIndex = 21;
            this.dgv_Fax.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Fax_CellEndEdit);
            this.dgv_Fax.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_Fax_DataBindingComplete);
            // 
            // lbl_Mobile
            // 
            this.lbl_Mobile.Location = new System.Drawing.Point(6, 137);
            this.lbl_Mobile.Name = "lbl_Mobile";
            this.lbl_Mobile.Size = new System.Drawing.Size(53, 14);
            this.lbl_Mobile.TabIndex = 62;
            this.lbl_Mobile.Text = "Mobile:";
            // 
            // dgv_Mobile
            // 
            this.dgv_Mobile.AllowUserToOrderColumns = true;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.SeaShell;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Mobile.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_Mobile.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_Mobile.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Mobile.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgv_Mobile.Location = new System.Drawing.Point(9, 154);
            this.dgv_Mobile.Name = "dgv_Mobile";
            this.dgv_Mobile.RowHeadersWidth = 24;
            this.dgv_Mobile.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Mobile.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgv_Mobile.RowTemplate.Height = 24;
            this.dgv_Mobile.Size = new System.Drawing.Size(386, 90);
            this.dgv_Mobile.TabIndex = 20;
            this.dgv_Mobile.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Mobile_CellEndEdit);
            this.dgv_Mobile.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_Mobile_DataBindingComplete);
            // 
            // lbl_Phone
            // 
            this.lbl_Phone.Location = new System.Drawing.Point(6, 16);
            this.lbl_Phone.Name = "lbl_Phone";
            this.lbl_Phone.Size = new System.Drawing.Size(53, 14);
            this.lbl_Phone.TabIndex = 60;
            this.lbl_Phone.Text = "Phone:";
            // 
            // dgv_Phone
            // 
            this.dgv_Phone.AllowUserToOrderColumns = true;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.SeaShell;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Phone.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgv_Phone.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_Phone.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Phone.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgv_Phone.Location = new System.Drawing.Point(9, 33);
            this.dgv_Phone.Name = "dgv_Phone";
            this.dgv_Phone.RowHeadersWidth = 24;
            this.dgv_Phone.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Phone.RowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgv_Phone.RowTemplate.Height = 24;
            this.dgv_Phone.Size = new System.Drawing.Size(386, 90);
            this.dgv_Phone.TabIndex = 19;
            this.dgv_Phone.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Phone_CellEndEdit);
            this.dgv_Phone.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_Phone_DataBindingComplete);
            // 
            // err_Account
            // 
            this.err_Account.ContainerControl = this;
            // 
            // frm_Account
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(938, 467);
            this.Controls.Add(this.grp_AccContacts);
            this.Controls.Add(this.grp_Info);
            this.Controls.Add(this.grp_Account);
            this.Name = "frm_Account";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Account";
            this.Activated += new System.EventHandler(this.frm_Account_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Account_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_Account_FormClosed);
            this.Load += new System.EventHandler(this.frm_Account_Load);
            this.grp_Account.ResumeLayout(false);
            this.grp_Account.PerformLayout();
            this.grp_Info.ResumeLayout(false);
            this.grp_Info.PerformLayout();
            this.grp_AccContacts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Fax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Mobile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Phone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.err_Account)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GroupBox grp_Account;
        private Label lbl_CCNo;
        private TextBox txt_CRNo;
        private Label lbl_CRNo;
        private TextBox txt_AccName;
        private Label lbl_AccName;
        private ComboBox cmb_Bank;
        private Label lbl_Bank;
        private Label lbl_AccType;
        private TextBox txt_CCNo;
        private RichTextBox rtxt_Address;
        private Label lbl_Address;
        private TextBox txt_POBox;
        private Label lbl_POBox;
        private ComboBox cmb_Area;
        private Label lbl_Area;
        private TextBox txt_OpnBal;
        private Label lbl_OpnBal;
        private TextBox txt_Email;
        private Label lbl_Email;
        private Label lbl_Message;
        private GroupBox grp_Info;
        private Label lbl_FollowUp;
        private Label lbl_OpnDate;
        private CheckBox chk_Regular;
        private RichTextBox rtxt_Remarks;
        private Label lbl_Remarks;
        private ComboBox cmb_FollowUp;
        private DateTimePicker dtp_OpnDate;
        private GroupBox grp_AccContacts;
        private Label lbl_AddBy;
        private Label lbl_EditBy;
        private Label lbl_AddByName;
        private Label lbl_EditByName;
        private ErrorProvider err_Account;
        private Label lbl_AddDate;
        private Label lbl_EditDate;
        private DataGridView dgv_Mobile;
        private Label lbl_Phone;
        private DataGridView dgv_Phone;
        private TextBox txt_AccId;
        private Label lbl_Mobile;
        private Label lbl_Fax;
        private Button btn_ClrOpnDate;
        private DateTimePicker dtp_CRExpiryDt;
        private Label lbl_CRExpiryDt;
        private Button btn_SearchAccounts;
        private TextBox txt_CPR;
        private Label lbl_CPRNo;
        private DataGridView dgv_Fax;
        private ComboBox cmb_AccType;
        private CheckComboBoxTest.CheckedComboBox chkcmb_AcType;
        private Button btn_ClrCrExpiryDt;
        private Button btn_AccountAditTrial;
        private TextBox txt_VATno;
        private Label lbl_VATno;
    }
}
