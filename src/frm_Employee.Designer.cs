namespace TELSATOR
{
    partial class frm_Employee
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Employee));
            this.txt_Employee = new System.Windows.Forms.TextBox();
            this.lbl_Employee = new System.Windows.Forms.Label();
            this.cmb_Department = new System.Windows.Forms.ComboBox();
            this.lbl_Code = new System.Windows.Forms.Label();
            this.txt_Code = new System.Windows.Forms.TextBox();
            this.lbl_Message = new System.Windows.Forms.Label();
            this.lbl_FirstName = new System.Windows.Forms.Label();
            this.txt_FirstName = new System.Windows.Forms.TextBox();
            this.lbl_Department = new System.Windows.Forms.Label();
            this.lbl_MiddleName = new System.Windows.Forms.Label();
            this.txt_MiddleName = new System.Windows.Forms.TextBox();
            this.txt_LastName = new System.Windows.Forms.TextBox();
            this.lbl_LastName = new System.Windows.Forms.Label();
            this.lbl_Gender = new System.Windows.Forms.Label();
            this.cmb_Gender = new System.Windows.Forms.ComboBox();
            this.lbl_DOB = new System.Windows.Forms.Label();
            this.cmb_Position = new System.Windows.Forms.ComboBox();
            this.dtp_HiredDate = new System.Windows.Forms.DateTimePicker();
            this.lbl_HiredDate = new System.Windows.Forms.Label();
            this.dtp_DOB = new System.Windows.Forms.DateTimePicker();
            this.lbl_Position = new System.Windows.Forms.Label();
            this.lbl_Category = new System.Windows.Forms.Label();
            this.dtp_TerminatedDate = new System.Windows.Forms.DateTimePicker();
            this.lbl_TerminatedDate = new System.Windows.Forms.Label();
            this.cmb_Category = new System.Windows.Forms.ComboBox();
            this.cmb_Location = new System.Windows.Forms.ComboBox();
            this.lbl_Location = new System.Windows.Forms.Label();
            this.lbl_Site = new System.Windows.Forms.Label();
            this.txt_Email = new System.Windows.Forms.TextBox();
            this.lbl_Email = new System.Windows.Forms.Label();
            this.cmb_Status = new System.Windows.Forms.ComboBox();
            this.lbl_Status = new System.Windows.Forms.Label();
            this.err_Emp = new System.Windows.Forms.ErrorProvider(this.components);
            this.txt_EmpId = new System.Windows.Forms.TextBox();
            this.tab_EmpTabControl = new System.Windows.Forms.TabControl();
            this.tpg_Address = new System.Windows.Forms.TabPage();
            this.cmb_PerCountry = new System.Windows.Forms.ComboBox();
            this.lbl_PerCountry = new System.Windows.Forms.Label();
            this.txt_PerPostCode = new System.Windows.Forms.TextBox();
            this.lbl_PerPostCode = new System.Windows.Forms.Label();
            this.txt_PerState = new System.Windows.Forms.TextBox();
            this.txt_PerCity = new System.Windows.Forms.TextBox();
            this.lbl_PerCityState = new System.Windows.Forms.Label();
            this.rtxt_PerAddr = new System.Windows.Forms.RichTextBox();
            this.lbl_PerAddr = new System.Windows.Forms.Label();
            this.MySeperator = new System.Windows.Forms.Label();
            this.cmb_PreCountry = new System.Windows.Forms.ComboBox();
            this.lbl_PreCountry = new System.Windows.Forms.Label();
            this.txt_PrePostCode = new System.Windows.Forms.TextBox();
            this.lbl_PrePostCode = new System.Windows.Forms.Label();
            this.txt_PreState = new System.Windows.Forms.TextBox();
            this.txt_PreCity = new System.Windows.Forms.TextBox();
            this.lbl_PreCityState = new System.Windows.Forms.Label();
            this.rtxt_PreAddr = new System.Windows.Forms.RichTextBox();
            this.lbl_PreAddr = new System.Windows.Forms.Label();
            this.tpg_Passport = new System.Windows.Forms.TabPage();
            this.dgv_Pass = new System.Windows.Forms.DataGridView();
            this.PassportNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IssueDt1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExpiryDt1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nationality = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Row_Id1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmb_Nationality = new System.Windows.Forms.ComboBox();
            this.dtp_PassExpiryDate = new System.Windows.Forms.DateTimePicker();
            this.dtp_PassIssueDate = new System.Windows.Forms.DateTimePicker();
            this.txt_PassNo = new System.Windows.Forms.TextBox();
            this.lbl_Nationality = new System.Windows.Forms.Label();
            this.lbl_PassExpiryDate = new System.Windows.Forms.Label();
            this.lbl_PassIssueDate = new System.Windows.Forms.Label();
            this.lbl_PassNo = new System.Windows.Forms.Label();
            this.pnl_Header1 = new System.Windows.Forms.Panel();
            this.btn_AddPass = new System.Windows.Forms.Button();
            this.btn_RefreshPass = new System.Windows.Forms.Button();
            this.tpg_Visa = new System.Windows.Forms.TabPage();
            this.dgv_Visa = new System.Windows.Forms.DataGridView();
            this.Visa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IssueDt2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExpiryDt2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Country = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Row_Id2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmb_Country = new System.Windows.Forms.ComboBox();
            this.dtp_VisaExpiryDate = new System.Windows.Forms.DateTimePicker();
            this.dtp_VisaIssueDate = new System.Windows.Forms.DateTimePicker();
            this.txt_Visa = new System.Windows.Forms.TextBox();
            this.lbl_Country = new System.Windows.Forms.Label();
            this.lbl_VisaExpiryDate = new System.Windows.Forms.Label();
            this.lbl_VisaIssueDate = new System.Windows.Forms.Label();
            this.lbl_Visa = new System.Windows.Forms.Label();
            this.pnl_Header2 = new System.Windows.Forms.Panel();
            this.btn_AddVisa = new System.Windows.Forms.Button();
            this.btn_RefreshVisa = new System.Windows.Forms.Button();
            this.tpg_CPR = new System.Windows.Forms.TabPage();
            this.btn_ClrCPRDate = new System.Windows.Forms.Button();
            this.dtp_CPRExpiryDate = new System.Windows.Forms.DateTimePicker();
            this.txt_CPR = new System.Windows.Forms.TextBox();
            this.lbl_CPRExpiryDate = new System.Windows.Forms.Label();
            this.lbl_CPR = new System.Windows.Forms.Label();
            this.pnl_Header3 = new System.Windows.Forms.Panel();
            this.btn_AddCPR = new System.Windows.Forms.Button();
            this.btn_RefreshCPR = new System.Windows.Forms.Button();
            this.tpg_Bank = new System.Windows.Forms.TabPage();
            this.cmb_Bank = new System.Windows.Forms.ComboBox();
            this.lbl_Bank = new System.Windows.Forms.Label();
            this.txt_AccName = new System.Windows.Forms.TextBox();
            this.lbl_AccName = new System.Windows.Forms.Label();
            this.dgv_Bank = new System.Windows.Forms.DataGridView();
            this.AccountNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccountName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Row_Id3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_AccNo = new System.Windows.Forms.TextBox();
            this.lbl_AccNo = new System.Windows.Forms.Label();
            this.pnl_Header4 = new System.Windows.Forms.Panel();
            this.btn_AddBank = new System.Windows.Forms.Button();
            this.btn_RefreshBank = new System.Windows.Forms.Button();
            this.tpg_Security = new System.Windows.Forms.TabPage();
            this.lbl_GRemark = new System.Windows.Forms.Label();
            this.cmb_Roles = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_AddSecurity = new System.Windows.Forms.Button();
            this.btn_RefereshSecurity = new System.Windows.Forms.Button();
            this.lbl_Role = new System.Windows.Forms.Label();
            this.txt_Password = new System.Windows.Forms.TextBox();
            this.txt_ConfirmPassword = new System.Windows.Forms.TextBox();
            this.txt_UserName = new System.Windows.Forms.TextBox();
            this.lbl_ConfirmPassword = new System.Windows.Forms.Label();
            this.lbl_Password = new System.Windows.Forms.Label();
            this.lbl_UserName = new System.Windows.Forms.Label();
            this.cmb_Site = new System.Windows.Forms.ComboBox();
            this.btn_ClrDOBDate = new System.Windows.Forms.Button();
            this.btn_ClrHiredDate = new System.Windows.Forms.Button();
            this.btn_ClrTerminatedDate = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.err_Emp)).BeginInit();
            this.tab_EmpTabControl.SuspendLayout();
            this.tpg_Address.SuspendLayout();
            this.tpg_Passport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Pass)).BeginInit();
            this.pnl_Header1.SuspendLayout();
            this.tpg_Visa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Visa)).BeginInit();
            this.pnl_Header2.SuspendLayout();
            this.tpg_CPR.SuspendLayout();
            this.pnl_Header3.SuspendLayout();
            this.tpg_Bank.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Bank)).BeginInit();
            this.pnl_Header4.SuspendLayout();
            this.tpg_Security.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt_Employee
            // 
            this.txt_Employee.Location = new System.Drawing.Point(83, 6);
            this.txt_Employee.Name = "txt_Employee";
            this.txt_Employee.Size = new System.Drawing.Size(138, 20);
            this.txt_Employee.TabIndex = 0;
            this.txt_Employee.Leave += new System.EventHandler(this.txt_Employee_Leave);
            // 
            // lbl_Employee
            // 
            this.lbl_Employee.AutoSize = true;
            this.lbl_Employee.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Employee.Location = new System.Drawing.Point(12, 9);
            this.lbl_Employee.Name = "lbl_Employee";
            this.lbl_Employee.Size = new System.Drawing.Size(61, 13);
            this.lbl_Employee.TabIndex = 55;
            this.lbl_Employee.Text = "Employee";
            // 
            // cmb_Department
            // 
            this.cmb_Department.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmb_Department.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_Department.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Department.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmb_Department.FormattingEnabled = true;
            this.cmb_Department.IntegralHeight = false;
            this.cmb_Department.Location = new System.Drawing.Point(470, 42);
            this.cmb_Department.MaxDropDownItems = 5;
            this.cmb_Department.Name = "cmb_Department";
            this.cmb_Department.Size = new System.Drawing.Size(157, 21);
            this.cmb_Department.TabIndex = 9;
            // 
            // lbl_Code
            // 
            this.lbl_Code.Location = new System.Drawing.Point(238, 9);
            this.lbl_Code.Name = "lbl_Code";
            this.lbl_Code.Size = new System.Drawing.Size(34, 16);
            this.lbl_Code.TabIndex = 59;
            this.lbl_Code.Text = "Code";
            // 
            // txt_Code
            // 
            this.txt_Code.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Code.Enabled = false;
            this.txt_Code.Location = new System.Drawing.Point(274, 6);
            this.txt_Code.Name = "txt_Code";
            this.txt_Code.Size = new System.Drawing.Size(138, 20);
            this.txt_Code.TabIndex = 60;
            // 
            // lbl_Message
            // 
            this.lbl_Message.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Message.Location = new System.Drawing.Point(423, 10);
            this.lbl_Message.Name = "lbl_Message";
            this.lbl_Message.Size = new System.Drawing.Size(285, 16);
            this.lbl_Message.TabIndex = 83;
            this.lbl_Message.Text = "fields in BLACK BOLD are mandatory     dates in dd/mm/yyyy format";
            // 
            // lbl_FirstName
            // 
            this.lbl_FirstName.AutoSize = true;
            this.lbl_FirstName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_FirstName.Location = new System.Drawing.Point(12, 52);
            this.lbl_FirstName.Name = "lbl_FirstName";
            this.lbl_FirstName.Size = new System.Drawing.Size(65, 13);
            this.lbl_FirstName.TabIndex = 84;
            this.lbl_FirstName.Text = "First name";
            // 
            // txt_FirstName
            // 
            this.txt_FirstName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_FirstName.Location = new System.Drawing.Point(82, 45);
            this.txt_FirstName.Name = "txt_FirstName";
            this.txt_FirstName.Size = new System.Drawing.Size(301, 20);
            this.txt_FirstName.TabIndex = 1;
            this.txt_FirstName.Leave += new System.EventHandler(this.txt_FirstName_Leave);
            // 
            // lbl_Department
            // 
            this.lbl_Department.Location = new System.Drawing.Point(404, 48);
            this.lbl_Department.Name = "lbl_Department";
            this.lbl_Department.Size = new System.Drawing.Size(63, 15);
            this.lbl_Department.TabIndex = 86;
            this.lbl_Department.Text = "Department";
            // 
            // lbl_MiddleName
            // 
            this.lbl_MiddleName.Location = new System.Drawing.Point(12, 77);
            this.lbl_MiddleName.Name = "lbl_MiddleName";
            this.lbl_MiddleName.Size = new System.Drawing.Size(68, 14);
            this.lbl_MiddleName.TabIndex = 87;
            this.lbl_MiddleName.Text = "Middle name";
            // 
            // txt_MiddleName
            // 
            this.txt_MiddleName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_MiddleName.Location = new System.Drawing.Point(82, 68);
            this.txt_MiddleName.Name = "txt_MiddleName";
            this.txt_MiddleName.Size = new System.Drawing.Size(301, 20);
            this.txt_MiddleName.TabIndex = 2;
            // 
            // txt_LastName
            // 
            this.txt_LastName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_LastName.Location = new System.Drawing.Point(82, 91);
            this.txt_LastName.Name = "txt_LastName";
            this.txt_LastName.Size = new System.Drawing.Size(301, 20);
            this.txt_LastName.TabIndex = 3;
            this.txt_LastName.Leave += new System.EventHandler(this.txt_LastName_Leave);
            // 
            // lbl_LastName
            // 
            this.lbl_LastName.AutoSize = true;
            this.lbl_LastName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_LastName.Location = new System.Drawing.Point(12, 98);
            this.lbl_LastName.Name = "lbl_LastName";
            this.lbl_LastName.Size = new System.Drawing.Size(65, 13);
            this.lbl_LastName.TabIndex = 89;
            this.lbl_LastName.Text = "Last name";
            // 
            // lbl_Gender
            // 
            this.lbl_Gender.Location = new System.Drawing.Point(12, 148);
            this.lbl_Gender.Name = "lbl_Gender";
            this.lbl_Gender.Size = new System.Drawing.Size(46, 15);
            this.lbl_Gender.TabIndex = 92;
            this.lbl_Gender.Text = "Gender";
            // 
            // cmb_Gender
            // 
            this.cmb_Gender.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmb_Gender.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_Gender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Gender.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmb_Gender.FormattingEnabled = true;
            this.cmb_Gender.IntegralHeight = false;
            this.cmb_Gender.Location = new System.Drawing.Point(84, 139);
            this.cmb_Gender.MaxDropDownItems = 5;
            this.cmb_Gender.Name = "cmb_Gender";
            this.cmb_Gender.Size = new System.Drawing.Size(103, 21);
            this.cmb_Gender.TabIndex = 5;
            // 
            // lbl_DOB
            // 
            this.lbl_DOB.Location = new System.Drawing.Point(12, 172);
            this.lbl_DOB.Name = "lbl_DOB";
            this.lbl_DOB.Size = new System.Drawing.Size(65, 19);
            this.lbl_DOB.TabIndex = 94;
            this.lbl_DOB.Text = "Date of birth";
            // 
            // cmb_Position
            // 
            this.cmb_Position.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmb_Position.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_Position.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Position.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmb_Position.FormattingEnabled = true;
            this.cmb_Position.IntegralHeight = false;
            this.cmb_Position.Location = new System.Drawing.Point(470, 68);
            this.cmb_Position.MaxDropDownItems = 5;
            this.cmb_Position.Name = "cmb_Position";
            this.cmb_Position.Size = new System.Drawing.Size(157, 21);
            this.cmb_Position.TabIndex = 10;
            // 
            // dtp_HiredDate
            // 
            this.dtp_HiredDate.CustomFormat = "dd/MM/yyyy";
            this.dtp_HiredDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_HiredDate.Location = new System.Drawing.Point(84, 192);
            this.dtp_HiredDate.Name = "dtp_HiredDate";
            this.dtp_HiredDate.Size = new System.Drawing.Size(103, 20);
            this.dtp_HiredDate.TabIndex = 7;
            this.dtp_HiredDate.Value = new System.DateTime(2015, 4, 7, 0, 0, 0, 0);
            this.dtp_HiredDate.CloseUp += new System.EventHandler(this.dtp_HiredDate_CloseUp);
            this.dtp_HiredDate.ValueChanged += new System.EventHandler(this.dtp_HiredDate_ValueChanged);
            this.dtp_HiredDate.DropDown += new System.EventHandler(this.dtp_HiredDate_DropDown);
            this.dtp_HiredDate.Enter += new System.EventHandler(this.dtp_HiredDate_Enter);
            // 
            // lbl_HiredDate
            // 
            this.lbl_HiredDate.Location = new System.Drawing.Point(13, 198);
            this.lbl_HiredDate.Name = "lbl_HiredDate";
            this.lbl_HiredDate.Size = new System.Drawing.Size(62, 19);
            this.lbl_HiredDate.TabIndex = 96;
            this.lbl_HiredDate.Text = "Date hired";
            // 
            // dtp_DOB
            // 
            this.dtp_DOB.CustomFormat = "dd/MM/yyyy";
            this.dtp_DOB.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_DOB.Location = new System.Drawing.Point(83, 165);
            this.dtp_DOB.Name = "dtp_DOB";
            this.dtp_DOB.Size = new System.Drawing.Size(104, 20);
            this.dtp_DOB.TabIndex = 6;
            this.dtp_DOB.Value = new System.DateTime(2015, 4, 7, 0, 0, 0, 0);
            this.dtp_DOB.CloseUp += new System.EventHandler(this.dtp_DOB_CloseUp);
            this.dtp_DOB.ValueChanged += new System.EventHandler(this.dtp_DOB_ValueChanged);
            this.dtp_DOB.DropDown += new System.EventHandler(this.dtp_DOB_DropDown);
            this.dtp_DOB.Enter += new System.EventHandler(this.dtp_DOB_Enter);
            // 
            // lbl_Position
            // 
            this.lbl_Position.Location = new System.Drawing.Point(404, 75);
            this.lbl_Position.Name = "lbl_Position";
            this.lbl_Position.Size = new System.Drawing.Size(51, 15);
            this.lbl_Position.TabIndex = 99;
            this.lbl_Position.Text = "Position";
            // 
            // lbl_Category
            // 
            this.lbl_Category.Location = new System.Drawing.Point(404, 100);
            this.lbl_Category.Name = "lbl_Category";
            this.lbl_Category.Size = new System.Drawing.Size(51, 15);
            this.lbl_Category.TabIndex = 100;
            this.lbl_Category.Text = "Category";
            // 
            // dtp_TerminatedDate
            // 
            this.dtp_TerminatedDate.CustomFormat = "dd/MM/yyyy";
            this.dtp_TerminatedDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_TerminatedDate.Location = new System.Drawing.Point(84, 219);
            this.dtp_TerminatedDate.Name = "dtp_TerminatedDate";
            this.dtp_TerminatedDate.Size = new System.Drawing.Size(103, 20);
            this.dtp_TerminatedDate.TabIndex = 8;
            this.dtp_TerminatedDate.Value = new System.DateTime(2015, 4, 7, 0, 0, 0, 0);
            this.dtp_TerminatedDate.CloseUp += new System.EventHandler(this.dtp_TerminatedDate_CloseUp);
            this.dtp_TerminatedDate.ValueChanged += new System.EventHandler(this.dtp_TerminatedDate_ValueChanged);
            this.dtp_TerminatedDate.DropDown += new System.EventHandler(this.dtp_TerminatedDate_DropDown);
            this.dtp_TerminatedDate.Enter += new System.EventHandler(this.dtp_TerminatedDate_Enter);
            // 
            // lbl_TerminatedDate
            // 
            this.lbl_TerminatedDate.Location = new System.Drawing.Point(12, 223);
            this.lbl_TerminatedDate.Name = "lbl_TerminatedDate";
            this.lbl_TerminatedDate.Size = new System.Drawing.Size(62, 16);
            this.lbl_TerminatedDate.TabIndex = 101;
            this.lbl_TerminatedDate.Text = "Terminated";
            // 
            // cmb_Category
            // 
            this.cmb_Category.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmb_Category.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_Category.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Category.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmb_Category.FormattingEnabled = true;
            this.cmb_Category.IntegralHeight = false;
            this.cmb_Category.Location = new System.Drawing.Point(470, 94);
            this.cmb_Category.MaxDropDownItems = 5;
            this.cmb_Category.Name = "cmb_Category";
            this.cmb_Category.Size = new System.Drawing.Size(157, 21);
            this.cmb_Category.TabIndex = 11;
            // 
            // cmb_Location
            // 
            this.cmb_Location.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmb_Location.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_Location.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Location.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmb_Location.FormattingEnabled = true;
            this.cmb_Location.IntegralHeight = false;
            this.cmb_Location.Location = new System.Drawing.Point(470, 120);
            this.cmb_Location.MaxDropDownItems = 5;
            this.cmb_Location.Name = "cmb_Location";
            this.cmb_Location.Size = new System.Drawing.Size(157, 21);
            this.cmb_Location.TabIndex = 12;
            // 
            // lbl_Location
            // 
            this.lbl_Location.Location = new System.Drawing.Point(404, 125);
            this.lbl_Location.Name = "lbl_Location";
            this.lbl_Location.Size = new System.Drawing.Size(51, 15);
            this.lbl_Location.TabIndex = 104;
            this.lbl_Location.Text = "Location";
            // 
            // lbl_Site
            // 
            this.lbl_Site.Location = new System.Drawing.Point(404, 151);
            this.lbl_Site.Name = "lbl_Site";
            this.lbl_Site.Size = new System.Drawing.Size(29, 17);
            this.lbl_Site.TabIndex = 106;
            this.lbl_Site.Text = "Site";
            // 
            // txt_Email
            // 
            this.txt_Email.Location = new System.Drawing.Point(82, 115);
            this.txt_Email.Name = "txt_Email";
            this.txt_Email.Size = new System.Drawing.Size(300, 20);
            this.txt_Email.TabIndex = 4;
            this.txt_Email.Leave += new System.EventHandler(this.txt_Email_Leave);
            // 
            // lbl_Email
            // 
            this.lbl_Email.Location = new System.Drawing.Point(13, 123);
            this.lbl_Email.Name = "lbl_Email";
            this.lbl_Email.Size = new System.Drawing.Size(35, 14);
            this.lbl_Email.TabIndex = 108;
            this.lbl_Email.Text = "E-mail";
            // 
            // cmb_Status
            // 
            this.cmb_Status.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmb_Status.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_Status.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Status.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmb_Status.FormattingEnabled = true;
            this.cmb_Status.IntegralHeight = false;
            this.cmb_Status.Location = new System.Drawing.Point(470, 172);
            this.cmb_Status.MaxDropDownItems = 5;
            this.cmb_Status.Name = "cmb_Status";
            this.cmb_Status.Size = new System.Drawing.Size(157, 21);
            this.cmb_Status.TabIndex = 14;
            // 
            // lbl_Status
            // 
            this.lbl_Status.Location = new System.Drawing.Point(404, 177);
            this.lbl_Status.Name = "lbl_Status";
            this.lbl_Status.Size = new System.Drawing.Size(42, 16);
            this.lbl_Status.TabIndex = 110;
            this.lbl_Status.Text = "Status";
            // 
            // err_Emp
            // 
            this.err_Emp.ContainerControl = this;
            // 
            // txt_EmpId
            // 
            this.txt_EmpId.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EmpId.Location = new System.Drawing.Point(633, 173);
            this.txt_EmpId.Name = "txt_EmpId";
            this.txt_EmpId.Size = new System.Drawing.Size(65, 20);
            this.txt_EmpId.TabIndex = 112;
            this.txt_EmpId.Visible = false;
            // 
            // tab_EmpTabControl
            // 
            this.tab_EmpTabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tab_EmpTabControl.Controls.Add(this.tpg_Address);
            this.tab_EmpTabControl.Controls.Add(this.tpg_Passport);
            this.tab_EmpTabControl.Controls.Add(this.tpg_Visa);
            this.tab_EmpTabControl.Controls.Add(this.tpg_CPR);
            this.tab_EmpTabControl.Controls.Add(this.tpg_Bank);
            this.tab_EmpTabControl.Controls.Add(this.tpg_Security);
            this.tab_EmpTabControl.Location = new System.Drawing.Point(15, 249);
            this.tab_EmpTabControl.Name = "tab_EmpTabControl";
            this.tab_EmpTabControl.SelectedIndex = 0;
            this.tab_EmpTabControl.Size = new System.Drawing.Size(693, 323);
            this.tab_EmpTabControl.TabIndex = 113;
            // 
            // tpg_Address
            // 
            this.tpg_Address.Controls.Add(this.cmb_PerCountry);
            this.tpg_Address.Controls.Add(this.lbl_PerCountry);
            this.tpg_Address.Controls.Add(this.txt_PerPostCode);
            this.tpg_Address.Controls.Add(this.lbl_PerPostCode);
            this.tpg_Address.Controls.Add(this.txt_PerState);
            this.tpg_Address.Controls.Add(this.txt_PerCity);
            this.tpg_Address.Controls.Add(this.lbl_PerCityState);
            this.tpg_Address.Controls.Add(this.rtxt_PerAddr);
            this.tpg_Address.Controls.Add(this.lbl_PerAddr);
            this.tpg_Address.Controls.Add(this.MySeperator);
            this.tpg_Address.Controls.Add(this.cmb_PreCountry);
            this.tpg_Address.Controls.Add(this.lbl_PreCountry);
            this.tpg_Address.Controls.Add(this.txt_PrePostCode);
            this.tpg_Address.Controls.Add(this.lbl_PrePostCode);
            this.tpg_Address.Controls.Add(this.txt_PreState);
            this.tpg_Address.Controls.Add(this.txt_PreCity);
            this.tpg_Address.Controls.Add(this.lbl_PreCityState);
            this.tpg_Address.Controls.Add(this.rtxt_PreAddr);
            this.tpg_Address.Controls.Add(this.lbl_PreAddr);
            this.tpg_Address.Location = new System.Drawing.Point(4, 25);
            this.tpg_Address.Name = "tpg_Address";
            this.tpg_Address.Padding = new System.Windows.Forms.Padding(3);
            this.tpg_Address.Size = new System.Drawing.Size(685, 294);
            this.tpg_Address.TabIndex = 0;
            this.tpg_Address.Text = "Address";
            this.tpg_Address.UseVisualStyleBackColor = true;
            // 
            // cmb_PerCountry
            // 
            this.cmb_PerCountry.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmb_PerCountry.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_PerCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_PerCountry.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmb_PerCountry.FormattingEnabled = true;
            this.cmb_PerCountry.IntegralHeight = false;
            this.cmb_PerCountry.Location = new System.Drawing.Point(422, 137);
            this.cmb_PerCountry.MaxDropDownItems = 5;
            this.cmb_PerCountry.Name = "cmb_PerCountry";
            this.cmb_PerCountry.Size = new System.Drawing.Size(254, 21);
            this.cmb_PerCountry.TabIndex = 24;
            // 
            // lbl_PerCountry
            // 
            this.lbl_PerCountry.Location = new System.Drawing.Point(351, 140);
            this.lbl_PerCountry.Name = "lbl_PerCountry";
            this.lbl_PerCountry.Size = new System.Drawing.Size(50, 18);
            this.lbl_PerCountry.TabIndex = 162;
            this.lbl_PerCountry.Text = "Country";
            // 
            // txt_PerPostCode
            // 
            this.txt_PerPostCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.txt_PerPostCode.Location = new System.Drawing.Point(422, 111);
            this.txt_PerPostCode.Name = "txt_PerPostCode";
            this.txt_PerPostCode.Size = new System.Drawing.Size(125, 20);
            this.txt_PerPostCode.TabIndex = 23;
            // 
            // lbl_PerPostCode
            // 
            this.lbl_PerPostCode.Location = new System.Drawing.Point(351, 114);
            this.lbl_PerPostCode.Name = "lbl_PerPostCode";
            this.lbl_PerPostCode.Size = new System.Drawing.Size(64, 18);
            this.lbl_PerPostCode.TabIndex = 161;
            this.lbl_PerPostCode.Text = "Postal Code";
            // 
            // txt_PerState
            // 
            this.txt_PerState.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.txt_PerState.Location = new System.Drawing.Point(551, 86);
            this.txt_PerState.Name = "txt_PerState";
            this.txt_PerState.Size = new System.Drawing.Size(125, 20);
            this.txt_PerState.TabIndex = 22;
            // 
            // txt_PerCity
            // 
            this.txt_PerCity.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.txt_PerCity.Location = new System.Drawing.Point(422, 86);
            this.txt_PerCity.Name = "txt_PerCity";
            this.txt_PerCity.Size = new System.Drawing.Size(125, 20);
            this.txt_PerCity.TabIndex = 21;
            // 
            // lbl_PerCityState
            // 
            this.lbl_PerCityState.Location = new System.Drawing.Point(353, 89);
            this.lbl_PerCityState.Name = "lbl_PerCityState";
            this.lbl_PerCityState.Size = new System.Drawing.Size(63, 18);
            this.lbl_PerCityState.TabIndex = 158;
            this.lbl_PerCityState.Text = "City/State";
            // 
            // rtxt_PerAddr
            // 
            this.rtxt_PerAddr.Location = new System.Drawing.Point(422, 6);
            this.rtxt_PerAddr.Name = "rtxt_PerAddr";
            this.rtxt_PerAddr.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedBoth;
            this.rtxt_PerAddr.Size = new System.Drawing.Size(254, 74);
            this.rtxt_PerAddr.TabIndex = 20;
            this.rtxt_PerAddr.Text = "";
            // 
            // lbl_PerAddr
            // 
            this.lbl_PerAddr.Location = new System.Drawing.Point(347, 5);
            this.lbl_PerAddr.Name = "lbl_PerAddr";
            this.lbl_PerAddr.Size = new System.Drawing.Size(46, 15);
            this.lbl_PerAddr.TabIndex = 154;
            this.lbl_PerAddr.Text = "Present";
            // 
            // MySeperator
            // 
            this.MySeperator.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MySeperator.Location = new System.Drawing.Point(343, 3);
            this.MySeperator.Name = "MySeperator";
            this.MySeperator.Size = new System.Drawing.Size(2, 160);
            this.MySeperator.TabIndex = 153;
            // 
            // cmb_PreCountry
            // 
            this.cmb_PreCountry.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmb_PreCountry.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_PreCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_PreCountry.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmb_PreCountry.FormattingEnabled = true;
            this.cmb_PreCountry.IntegralHeight = false;
            this.cmb_PreCountry.Location = new System.Drawing.Point(77, 137);
            this.cmb_PreCountry.MaxDropDownItems = 5;
            this.cmb_PreCountry.Name = "cmb_PreCountry";
            this.cmb_PreCountry.Size = new System.Drawing.Size(254, 21);
            this.cmb_PreCountry.TabIndex = 19;
            // 
            // lbl_PreCountry
            // 
            this.lbl_PreCountry.Location = new System.Drawing.Point(6, 140);
            this.lbl_PreCountry.Name = "lbl_PreCountry";
            this.lbl_PreCountry.Size = new System.Drawing.Size(50, 18);
            this.lbl_PreCountry.TabIndex = 119;
            this.lbl_PreCountry.Text = "Country";
            // 
            // txt_PrePostCode
            // 
            this.txt_PrePostCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.txt_PrePostCode.Location = new System.Drawing.Point(77, 111);
            this.txt_PrePostCode.Name = "txt_PrePostCode";
            this.txt_PrePostCode.Size = new System.Drawing.Size(125, 20);
            this.txt_PrePostCode.TabIndex = 18;
            // 
            // lbl_PrePostCode
            // 
            this.lbl_PrePostCode.Location = new System.Drawing.Point(6, 114);
            this.lbl_PrePostCode.Name = "lbl_PrePostCode";
            this.lbl_PrePostCode.Size = new System.Drawing.Size(64, 18);
            this.lbl_PrePostCode.TabIndex = 118;
            this.lbl_PrePostCode.Text = "Postal Code";
            // 
            // txt_PreState
            // 
            this.txt_PreState.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.txt_PreState.Location = new System.Drawing.Point(206, 86);
            this.txt_PreState.Name = "txt_PreState";
            this.txt_PreState.Size = new System.Drawing.Size(125, 20);
            this.txt_PreState.TabIndex = 17;
            // 
            // txt_PreCity
            // 
            this.txt_PreCity.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.txt_PreCity.Location = new System.Drawing.Point(77, 86);
            this.txt_PreCity.Name = "txt_PreCity";
            this.txt_PreCity.Size = new System.Drawing.Size(125, 20);
            this.txt_PreCity.TabIndex = 16;
            // 
            // lbl_PreCityState
            // 
            this.lbl_PreCityState.Location = new System.Drawing.Point(8, 89);
            this.lbl_PreCityState.Name = "lbl_PreCityState";
            this.lbl_PreCityState.Size = new System.Drawing.Size(63, 18);
            this.lbl_PreCityState.TabIndex = 115;
            this.lbl_PreCityState.Text = "City/State";
            // 
            // rtxt_PreAddr
            // 
            this.rtxt_PreAddr.Location = new System.Drawing.Point(77, 6);
            this.rtxt_PreAddr.Name = "rtxt_PreAddr";
            this.rtxt_PreAddr.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedBoth;
            this.rtxt_PreAddr.Size = new System.Drawing.Size(254, 74);
            this.rtxt_PreAddr.TabIndex = 15;
            this.rtxt_PreAddr.Text = "";
            // 
            // lbl_PreAddr
            // 
            this.lbl_PreAddr.Location = new System.Drawing.Point(2, 5);
            this.lbl_PreAddr.Name = "lbl_PreAddr";
            this.lbl_PreAddr.Size = new System.Drawing.Size(46, 15);
            this.lbl_PreAddr.TabIndex = 114;
            this.lbl_PreAddr.Text = "Present";
            // 
            // tpg_Passport
            // 
            this.tpg_Passport.Controls.Add(this.dgv_Pass);
            this.tpg_Passport.Controls.Add(this.cmb_Nationality);
            this.tpg_Passport.Controls.Add(this.dtp_PassExpiryDate);
            this.tpg_Passport.Controls.Add(this.dtp_PassIssueDate);
            this.tpg_Passport.Controls.Add(this.txt_PassNo);
            this.tpg_Passport.Controls.Add(this.lbl_Nationality);
            this.tpg_Passport.Controls.Add(this.lbl_PassExpiryDate);
            this.tpg_Passport.Controls.Add(this.lbl_PassIssueDate);
            this.tpg_Passport.Controls.Add(this.lbl_PassNo);
            this.tpg_Passport.Controls.Add(this.pnl_Header1);
            this.tpg_Passport.Location = new System.Drawing.Point(4, 25);
            this.tpg_Passport.Name = "tpg_Passport";
            this.tpg_Passport.Padding = new System.Windows.Forms.Padding(3);
            this.tpg_Passport.Size = new System.Drawing.Size(685, 294);
            this.tpg_Passport.TabIndex = 1;
            this.tpg_Passport.Text = "Passport";
            this.tpg_Passport.UseVisualStyleBackColor = true;
            // 
            // dgv_Pass
            // 
            this.dgv_Pass.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.SeaShell;
            this.dgv_Pass.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Pass.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_Pass.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Pass.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Pass.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_Pass.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PassportNum,
            this.IssueDt1,
            this.ExpiryDt1,
            this.Nationality,
            this.Row_Id1});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Pass.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_Pass.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv_Pass.Location = new System.Drawing.Point(6, 92);
            this.dgv_Pass.MultiSelect = false;
            this.dgv_Pass.Name = "dgv_Pass";
            this.dgv_Pass.ReadOnly = true;
            this.dgv_Pass.RowHeadersWidth = 24;
            this.dgv_Pass.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Pass.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_Pass.RowTemplate.Height = 24;
            this.dgv_Pass.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgv_Pass.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Pass.Size = new System.Drawing.Size(495, 196);
            this.dgv_Pass.TabIndex = 118;
            this.dgv_Pass.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_Pass_DataBindingComplete);
            this.dgv_Pass.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgv_Pass_RowsRemoved);
            // 
            // PassportNum
            // 
            this.PassportNum.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PassportNum.HeaderText = "Passport #";
            this.PassportNum.Name = "PassportNum";
            this.PassportNum.ReadOnly = true;
            this.PassportNum.Width = 117;
            // 
            // IssueDt1
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.IssueDt1.DefaultCellStyle = dataGridViewCellStyle5;
            this.IssueDt1.HeaderText = "Date issue";
            this.IssueDt1.Name = "IssueDt1";
            this.IssueDt1.ReadOnly = true;
            // 
            // ExpiryDt1
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ExpiryDt1.DefaultCellStyle = dataGridViewCellStyle6;
            this.ExpiryDt1.HeaderText = "Expires on";
            this.ExpiryDt1.Name = "ExpiryDt1";
            this.ExpiryDt1.ReadOnly = true;
            // 
            // Nationality
            // 
            this.Nationality.HeaderText = "Nationality";
            this.Nationality.Name = "Nationality";
            this.Nationality.ReadOnly = true;
            // 
            // Row_Id1
            // 
            this.Row_Id1.HeaderText = "Row_Id1";
            this.Row_Id1.Name = "Row_Id1";
            this.Row_Id1.ReadOnly = true;
            this.Row_Id1.Visible = false;
            // 
            // cmb_Nationality
            // 
            this.cmb_Nationality.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmb_Nationality.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_Nationality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Nationality.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmb_Nationality.FormattingEnabled = true;
            this.cmb_Nationality.IntegralHeight = false;
            this.cmb_Nationality.Location = new System.Drawing.Point(344, 65);
            this.cmb_Nationality.MaxDropDownItems = 5;
            this.cmb_Nationality.Name = "cmb_Nationality";
            this.cmb_Nationality.Size = new System.Drawing.Size(157, 21);
            this.cmb_Nationality.TabIndex = 28;
            // 
            // dtp_PassExpiryDate
            // 
            this.dtp_PassExpiryDate.CustomFormat = "dd/MM/yyyy";
            this.dtp_PassExpiryDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_PassExpiryDate.Location = new System.Drawing.Point(247, 66);
            this.dtp_PassExpiryDate.Name = "dtp_PassExpiryDate";
            this.dtp_PassExpiryDate.Size = new System.Drawing.Size(91, 20);
            this.dtp_PassExpiryDate.TabIndex = 27;
            this.dtp_PassExpiryDate.Value = new System.DateTime(2014, 11, 28, 14, 34, 22, 0);
            // 
            // dtp_PassIssueDate
            // 
            this.dtp_PassIssueDate.CustomFormat = "dd/MM/yyyy";
            this.dtp_PassIssueDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_PassIssueDate.Location = new System.Drawing.Point(150, 66);
            this.dtp_PassIssueDate.Name = "dtp_PassIssueDate";
            this.dtp_PassIssueDate.Size = new System.Drawing.Size(91, 20);
            this.dtp_PassIssueDate.TabIndex = 26;
            this.dtp_PassIssueDate.Value = new System.DateTime(2014, 11, 28, 14, 34, 22, 0);
            // 
            // txt_PassNo
            // 
            this.txt_PassNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_PassNo.Location = new System.Drawing.Point(6, 66);
            this.txt_PassNo.Name = "txt_PassNo";
            this.txt_PassNo.Size = new System.Drawing.Size(138, 20);
            this.txt_PassNo.TabIndex = 25;
            // 
            // lbl_Nationality
            // 
            this.lbl_Nationality.Location = new System.Drawing.Point(342, 49);
            this.lbl_Nationality.Name = "lbl_Nationality";
            this.lbl_Nationality.Size = new System.Drawing.Size(62, 13);
            this.lbl_Nationality.TabIndex = 116;
            this.lbl_Nationality.Text = "Nationality";
            // 
            // lbl_PassExpiryDate
            // 
            this.lbl_PassExpiryDate.Location = new System.Drawing.Point(244, 50);
            this.lbl_PassExpiryDate.Name = "lbl_PassExpiryDate";
            this.lbl_PassExpiryDate.Size = new System.Drawing.Size(62, 13);
            this.lbl_PassExpiryDate.TabIndex = 115;
            this.lbl_PassExpiryDate.Text = "Expires on";
            // 
            // lbl_PassIssueDate
            // 
            this.lbl_PassIssueDate.Location = new System.Drawing.Point(148, 50);
            this.lbl_PassIssueDate.Name = "lbl_PassIssueDate";
            this.lbl_PassIssueDate.Size = new System.Drawing.Size(68, 13);
            this.lbl_PassIssueDate.TabIndex = 114;
            this.lbl_PassIssueDate.Text = "Date issue";
            // 
            // lbl_PassNo
            // 
            this.lbl_PassNo.AutoSize = true;
            this.lbl_PassNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_PassNo.Location = new System.Drawing.Point(3, 50);
            this.lbl_PassNo.Name = "lbl_PassNo";
            this.lbl_PassNo.Size = new System.Drawing.Size(68, 13);
            this.lbl_PassNo.TabIndex = 114;
            this.lbl_PassNo.Text = "Passport #";
            // 
            // pnl_Header1
            // 
            this.pnl_Header1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.pnl_Header1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_Header1.Controls.Add(this.btn_AddPass);
            this.pnl_Header1.Controls.Add(this.btn_RefreshPass);
            this.pnl_Header1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Header1.Location = new System.Drawing.Point(3, 3);
            this.pnl_Header1.Name = "pnl_Header1";
            this.pnl_Header1.Size = new System.Drawing.Size(679, 37);
            this.pnl_Header1.TabIndex = 10;
            // 
            // btn_AddPass
            // 
            this.btn_AddPass.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_AddPass.Image = ((System.Drawing.Image)(resources.GetObject("btn_AddPass.Image")));
            this.btn_AddPass.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_AddPass.Location = new System.Drawing.Point(604, 2);
            this.btn_AddPass.Name = "btn_AddPass";
            this.btn_AddPass.Size = new System.Drawing.Size(70, 30);
            this.btn_AddPass.TabIndex = 29;
            this.btn_AddPass.Text = "Add";
            this.btn_AddPass.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_AddPass.UseVisualStyleBackColor = false;
            this.btn_AddPass.Click += new System.EventHandler(this.btn_AddPass_Click);
            // 
            // btn_RefreshPass
            // 
            this.btn_RefreshPass.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_RefreshPass.Image = ((System.Drawing.Image)(resources.GetObject("btn_RefreshPass.Image")));
            this.btn_RefreshPass.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_RefreshPass.Location = new System.Drawing.Point(528, 3);
            this.btn_RefreshPass.Name = "btn_RefreshPass";
            this.btn_RefreshPass.Size = new System.Drawing.Size(70, 30);
            this.btn_RefreshPass.TabIndex = 30;
            this.btn_RefreshPass.Text = "Refresh";
            this.btn_RefreshPass.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_RefreshPass.UseVisualStyleBackColor = false;
            this.btn_RefreshPass.Click += new System.EventHandler(this.btn_RefreshPass_Click);
            // 
            // tpg_Visa
            // 
            this.tpg_Visa.Controls.Add(this.dgv_Visa);
            this.tpg_Visa.Controls.Add(this.cmb_Country);
            this.tpg_Visa.Controls.Add(this.dtp_VisaExpiryDate);
            this.tpg_Visa.Controls.Add(this.dtp_VisaIssueDate);
            this.tpg_Visa.Controls.Add(this.txt_Visa);
            this.tpg_Visa.Controls.Add(this.lbl_Country);
            this.tpg_Visa.Controls.Add(this.lbl_VisaExpiryDate);
            this.tpg_Visa.Controls.Add(this.lbl_VisaIssueDate);
            this.tpg_Visa.Controls.Add(this.lbl_Visa);
            this.tpg_Visa.Controls.Add(this.pnl_Header2);
            this.tpg_Visa.Location = new System.Drawing.Point(4, 25);
            this.tpg_Visa.Name = "tpg_Visa";
            this.tpg_Visa.Padding = new System.Windows.Forms.Padding(3);
            this.tpg_Visa.Size = new System.Drawing.Size(685, 294);
            this.tpg_Visa.TabIndex = 2;
            this.tpg_Visa.Text = "Visa";
            this.tpg_Visa.UseVisualStyleBackColor = true;
            // 
            // dgv_Visa
            // 
            this.dgv_Visa.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.SeaShell;
            this.dgv_Visa.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgv_Visa.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_Visa.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Visa.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgv_Visa.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_Visa.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Visa,
            this.IssueDt2,
            this.ExpiryDt2,
            this.Country,
            this.Row_Id2});
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Visa.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgv_Visa.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv_Visa.Location = new System.Drawing.Point(6, 92);
            this.dgv_Visa.MultiSelect = false;
            this.dgv_Visa.Name = "dgv_Visa";
            this.dgv_Visa.ReadOnly = true;
            this.dgv_Visa.RowHeadersWidth = 24;
            this.dgv_Visa.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Visa.RowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dgv_Visa.RowTemplate.Height = 24;
            this.dgv_Visa.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgv_Visa.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Visa.Size = new System.Drawing.Size(495, 196);
            this.dgv_Visa.TabIndex = 127;
            this.dgv_Visa.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_Visa_DataBindingComplete);
            this.dgv_Visa.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgv_Visa_RowsRemoved);
            // 
            // Visa
            // 
            this.Visa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Visa.HeaderText = "Visa";
            this.Visa.Name = "Visa";
            this.Visa.ReadOnly = true;
            this.Visa.Width = 117;
            // 
            // IssueDt2
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.IssueDt2.DefaultCellStyle = dataGridViewCellStyle11;
            this.IssueDt2.HeaderText = "Date issue";
            this.IssueDt2.Name = "IssueDt2";
            this.IssueDt2.ReadOnly = true;
            // 
            // ExpiryDt2
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ExpiryDt2.DefaultCellStyle = dataGridViewCellStyle12;
            this.ExpiryDt2.HeaderText = "Expires on";
            this.ExpiryDt2.Name = "ExpiryDt2";
            this.ExpiryDt2.ReadOnly = true;
            // 
            // Country
            // 
            this.Country.HeaderText = "Country";
            this.Country.Name = "Country";
            this.Country.ReadOnly = true;
            // 
            // Row_Id2
            // 
            this.Row_Id2.HeaderText = "Row_Id2";
            this.Row_Id2.Name = "Row_Id2";
            this.Row_Id2.ReadOnly = true;
            this.Row_Id2.Visible = false;
            // 
            // cmb_Country
            // 
            this.cmb_Country.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmb_Country.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_Country.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Country.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmb_Country.FormattingEnabled = true;
            this.cmb_Country.IntegralHeight = false;
            this.cmb_Country.Location = new System.Drawing.Point(344, 65);
            this.cmb_Country.MaxDropDownItems = 5;
            this.cmb_Country.Name = "cmb_Country";
            this.cmb_Country.Size = new System.Drawing.Size(157, 21);
            this.cmb_Country.TabIndex = 34;
            // 
            // dtp_VisaExpiryDate
            // 
            this.dtp_VisaExpiryDate.CustomFormat = "dd/MM/yyyy";
            this.dtp_VisaExpiryDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_VisaExpiryDate.Location = new System.Drawing.Point(247, 66);
            this.dtp_VisaExpiryDate.Name = "dtp_VisaExpiryDate";
            this.dtp_VisaExpiryDate.Size = new System.Drawing.Size(91, 20);
            this.dtp_VisaExpiryDate.TabIndex = 33;
            this.dtp_VisaExpiryDate.Value = new System.DateTime(2014, 11, 28, 14, 34, 22, 0);
            // 
            // dtp_VisaIssueDate
            // 
            this.dtp_VisaIssueDate.CustomFormat = "dd/MM/yyyy";
            this.dtp_VisaIssueDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_VisaIssueDate.Location = new System.Drawing.Point(150, 66);
            this.dtp_VisaIssueDate.Name = "dtp_VisaIssueDate";
            this.dtp_VisaIssueDate.Size = new System.Drawing.Size(91, 20);
            this.dtp_VisaIssueDate.TabIndex = 32;
            this.dtp_VisaIssueDate.Value = new System.DateTime(2014, 11, 28, 14, 34, 22, 0);
            // 
            // txt_Visa
            // 
            this.txt_Visa.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Visa.Location = new System.Drawing.Point(6, 66);
            this.txt_Visa.Name = "txt_Visa";
            this.txt_Visa.Size = new System.Drawing.Size(138, 20);
            this.txt_Visa.TabIndex = 31;
            // 
            // lbl_Country
            // 
            this.lbl_Country.Location = new System.Drawing.Point(341, 49);
            this.lbl_Country.Name = "lbl_Country";
            this.lbl_Country.Size = new System.Drawing.Size(62, 13);
            this.lbl_Country.TabIndex = 125;
            this.lbl_Country.Text = "Country";
            // 
            // lbl_VisaExpiryDate
            // 
            this.lbl_VisaExpiryDate.Location = new System.Drawing.Point(244, 50);
            this.lbl_VisaExpiryDate.Name = "lbl_VisaExpiryDate";
            this.lbl_VisaExpiryDate.Size = new System.Drawing.Size(62, 13);
            this.lbl_VisaExpiryDate.TabIndex = 124;
            this.lbl_VisaExpiryDate.Text = "Expires on";
            // 
            // lbl_VisaIssueDate
            // 
            this.lbl_VisaIssueDate.Location = new System.Drawing.Point(148, 50);
            this.lbl_VisaIssueDate.Name = "lbl_VisaIssueDate";
            this.lbl_VisaIssueDate.Size = new System.Drawing.Size(68, 13);
            this.lbl_VisaIssueDate.TabIndex = 121;
            this.lbl_VisaIssueDate.Text = "Date issue";
            // 
            // lbl_Visa
            // 
            this.lbl_Visa.AutoSize = true;
            this.lbl_Visa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Visa.Location = new System.Drawing.Point(4, 50);
            this.lbl_Visa.Name = "lbl_Visa";
            this.lbl_Visa.Size = new System.Drawing.Size(31, 13);
            this.lbl_Visa.TabIndex = 120;
            this.lbl_Visa.Text = "Visa";
            // 
            // pnl_Header2
            // 
            this.pnl_Header2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.pnl_Header2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_Header2.Controls.Add(this.btn_AddVisa);
            this.pnl_Header2.Controls.Add(this.btn_RefreshVisa);
            this.pnl_Header2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Header2.Location = new System.Drawing.Point(3, 3);
            this.pnl_Header2.Name = "pnl_Header2";
            this.pnl_Header2.Size = new System.Drawing.Size(679, 37);
            this.pnl_Header2.TabIndex = 10;
            // 
            // btn_AddVisa
            // 
            this.btn_AddVisa.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_AddVisa.Image = ((System.Drawing.Image)(resources.GetObject("btn_AddVisa.Image")));
            this.btn_AddVisa.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_AddVisa.Location = new System.Drawing.Point(604, 2);
            this.btn_AddVisa.Name = "btn_AddVisa";
            this.btn_AddVisa.Size = new System.Drawing.Size(70, 30);
            this.btn_AddVisa.TabIndex = 35;
            this.btn_AddVisa.Text = "Add";
            this.btn_AddVisa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_AddVisa.UseVisualStyleBackColor = false;
            this.btn_AddVisa.Click += new System.EventHandler(this.btn_AddVisa_Click);
            // 
            // btn_RefreshVisa
            // 
            this.btn_RefreshVisa.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_RefreshVisa.Image = ((System.Drawing.Image)(resources.GetObject("btn_RefreshVisa.Image")));
            this.btn_RefreshVisa.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_RefreshVisa.Location = new System.Drawing.Point(528, 3);
            this.btn_RefreshVisa.Name = "btn_RefreshVisa";
            this.btn_RefreshVisa.Size = new System.Drawing.Size(70, 30);
            this.btn_RefreshVisa.TabIndex = 36;
            this.btn_RefreshVisa.Text = "Refresh";
            this.btn_RefreshVisa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_RefreshVisa.UseVisualStyleBackColor = false;
            this.btn_RefreshVisa.Click += new System.EventHandler(this.btn_RefreshVisa_Click);
            // 
            // tpg_CPR
            // 
            this.tpg_CPR.Controls.Add(this.btn_ClrCPRDate);
            this.tpg_CPR.Controls.Add(this.dtp_CPRExpiryDate);
            this.tpg_CPR.Controls.Add(this.txt_CPR);
            this.tpg_CPR.Controls.Add(this.lbl_CPRExpiryDate);
            this.tpg_CPR.Controls.Add(this.lbl_CPR);
            this.tpg_CPR.Controls.Add(this.pnl_Header3);
            this.tpg_CPR.Location = new System.Drawing.Point(4, 25);
            this.tpg_CPR.Name = "tpg_CPR";
            this.tpg_CPR.Padding = new System.Windows.Forms.Padding(3);
            this.tpg_CPR.Size = new System.Drawing.Size(685, 294);
            this.tpg_CPR.TabIndex = 3;
            this.tpg_CPR.Text = "CPR";
            this.tpg_CPR.UseVisualStyleBackColor = true;
            // 
            // btn_ClrCPRDate
            // 
            this.btn_ClrCPRDate.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_ClrCPRDate.Image = ((System.Drawing.Image)(resources.GetObject("btn_ClrCPRDate.Image")));
            this.btn_ClrCPRDate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_ClrCPRDate.Location = new System.Drawing.Point(163, 76);
            this.btn_ClrCPRDate.Name = "btn_ClrCPRDate";
            this.btn_ClrCPRDate.Size = new System.Drawing.Size(60, 26);
            this.btn_ClrCPRDate.TabIndex = 187;
            this.btn_ClrCPRDate.Text = "Clear";
            this.btn_ClrCPRDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_ClrCPRDate.UseVisualStyleBackColor = false;
            this.btn_ClrCPRDate.Click += new System.EventHandler(this.btn_ClrCPRDate_Click);
            // 
            // dtp_CPRExpiryDate
            // 
            this.dtp_CPRExpiryDate.CustomFormat = "dd/MM/yyyy";
            this.dtp_CPRExpiryDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_CPRExpiryDate.Location = new System.Drawing.Point(66, 79);
            this.dtp_CPRExpiryDate.Name = "dtp_CPRExpiryDate";
            this.dtp_CPRExpiryDate.Size = new System.Drawing.Size(91, 20);
            this.dtp_CPRExpiryDate.TabIndex = 38;
            this.dtp_CPRExpiryDate.Value = new System.DateTime(2015, 4, 9, 0, 0, 0, 0);
            this.dtp_CPRExpiryDate.CloseUp += new System.EventHandler(this.dtp_CPRExpiryDate_CloseUp);
            this.dtp_CPRExpiryDate.ValueChanged += new System.EventHandler(this.dtp_CPRExpiryDate_ValueChanged);
            this.dtp_CPRExpiryDate.DropDown += new System.EventHandler(this.dtp_CPRExpiryDate_DropDown);
            this.dtp_CPRExpiryDate.Enter += new System.EventHandler(this.dtp_CPRExpiryDate_Enter);
            // 
            // txt_CPR
            // 
            this.txt_CPR.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_CPR.Location = new System.Drawing.Point(66, 53);
            this.txt_CPR.MaxLength = 10;
            this.txt_CPR.Name = "txt_CPR";
            this.txt_CPR.Size = new System.Drawing.Size(157, 20);
            this.txt_CPR.TabIndex = 37;
            // 
            // lbl_CPRExpiryDate
            // 
            this.lbl_CPRExpiryDate.Location = new System.Drawing.Point(6, 83);
            this.lbl_CPRExpiryDate.Name = "lbl_CPRExpiryDate";
            this.lbl_CPRExpiryDate.Size = new System.Drawing.Size(56, 13);
            this.lbl_CPRExpiryDate.TabIndex = 115;
            this.lbl_CPRExpiryDate.Text = "Date issue";
            // 
            // lbl_CPR
            // 
            this.lbl_CPR.AutoSize = true;
            this.lbl_CPR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CPR.Location = new System.Drawing.Point(7, 57);
            this.lbl_CPR.Name = "lbl_CPR";
            this.lbl_CPR.Size = new System.Drawing.Size(32, 13);
            this.lbl_CPR.TabIndex = 116;
            this.lbl_CPR.Text = "CPR";
            // 
            // pnl_Header3
            // 
            this.pnl_Header3.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.pnl_Header3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_Header3.Controls.Add(this.btn_AddCPR);
            this.pnl_Header3.Controls.Add(this.btn_RefreshCPR);
            this.pnl_Header3.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Header3.Location = new System.Drawing.Point(3, 3);
            this.pnl_Header3.Name = "pnl_Header3";
            this.pnl_Header3.Size = new System.Drawing.Size(679, 37);
            this.pnl_Header3.TabIndex = 10;
            // 
            // btn_AddCPR
            // 
            this.btn_AddCPR.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_AddCPR.Image = ((System.Drawing.Image)(resources.GetObject("btn_AddCPR.Image")));
            this.btn_AddCPR.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_AddCPR.Location = new System.Drawing.Point(604, 3);
            this.btn_AddCPR.Name = "btn_AddCPR";
            this.btn_AddCPR.Size = new System.Drawing.Size(70, 30);
            this.btn_AddCPR.TabIndex = 39;
            this.btn_AddCPR.Text = "Add";
            this.btn_AddCPR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_AddCPR.UseVisualStyleBackColor = false;
            this.btn_AddCPR.Click += new System.EventHandler(this.btn_AddCPR_Click);
            // 
            // btn_RefreshCPR
            // 
            this.btn_RefreshCPR.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_RefreshCPR.Image = ((System.Drawing.Image)(resources.GetObject("btn_RefreshCPR.Image")));
            this.btn_RefreshCPR.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_RefreshCPR.Location = new System.Drawing.Point(528, 2);
            this.btn_RefreshCPR.Name = "btn_RefreshCPR";
            this.btn_RefreshCPR.Size = new System.Drawing.Size(70, 30);
            this.btn_RefreshCPR.TabIndex = 40;
            this.btn_RefreshCPR.Text = "Refresh";
            this.btn_RefreshCPR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_RefreshCPR.UseVisualStyleBackColor = false;
            this.btn_RefreshCPR.Click += new System.EventHandler(this.btn_RefreshCPR_Click);
            // 
            // tpg_Bank
            // 
            this.tpg_Bank.Controls.Add(this.cmb_Bank);
            this.tpg_Bank.Controls.Add(this.lbl_Bank);
            this.tpg_Bank.Controls.Add(this.txt_AccName);
            this.tpg_Bank.Controls.Add(this.lbl_AccName);
            this.tpg_Bank.Controls.Add(this.dgv_Bank);
            this.tpg_Bank.Controls.Add(this.txt_AccNo);
            this.tpg_Bank.Controls.Add(this.lbl_AccNo);
            this.tpg_Bank.Controls.Add(this.pnl_Header4);
            this.tpg_Bank.Location = new System.Drawing.Point(4, 25);
            this.tpg_Bank.Name = "tpg_Bank";
            this.tpg_Bank.Padding = new System.Windows.Forms.Padding(3);
            this.tpg_Bank.Size = new System.Drawing.Size(685, 294);
            this.tpg_Bank.TabIndex = 4;
            this.tpg_Bank.Text = "Bank";
            this.tpg_Bank.UseVisualStyleBackColor = true;
            // 
            // cmb_Bank
            // 
            this.cmb_Bank.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmb_Bank.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_Bank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Bank.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmb_Bank.FormattingEnabled = true;
            this.cmb_Bank.IntegralHeight = false;
            this.cmb_Bank.Location = new System.Drawing.Point(317, 65);
            this.cmb_Bank.MaxDropDownItems = 5;
            this.cmb_Bank.Name = "cmb_Bank";
            this.cmb_Bank.Size = new System.Drawing.Size(184, 21);
            this.cmb_Bank.TabIndex = 43;
            // 
            // lbl_Bank
            // 
            this.lbl_Bank.AutoSize = true;
            this.lbl_Bank.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Bank.Location = new System.Drawing.Point(315, 49);
            this.lbl_Bank.Name = "lbl_Bank";
            this.lbl_Bank.Size = new System.Drawing.Size(36, 13);
            this.lbl_Bank.TabIndex = 125;
            this.lbl_Bank.Text = "Bank";
            // 
            // txt_AccName
            // 
            this.txt_AccName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_AccName.Location = new System.Drawing.Point(161, 66);
            this.txt_AccName.Name = "txt_AccName";
            this.txt_AccName.Size = new System.Drawing.Size(150, 20);
            this.txt_AccName.TabIndex = 42;
            // 
            // lbl_AccName
            // 
            this.lbl_AccName.AutoSize = true;
            this.lbl_AccName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_AccName.Location = new System.Drawing.Point(160, 50);
            this.lbl_AccName.Name = "lbl_AccName";
            this.lbl_AccName.Size = new System.Drawing.Size(88, 13);
            this.lbl_AccName.TabIndex = 123;
            this.lbl_AccName.Text = "Account name";
            // 
            // dgv_Bank
            // 
            this.dgv_Bank.AllowUserToResizeRows = false;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.SeaShell;
            this.dgv_Bank.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle13;
            this.dgv_Bank.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_Bank.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Bank.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.dgv_Bank.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_Bank.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AccountNum,
            this.AccountName,
            this.Bank,
            this.Row_Id3});
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Bank.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgv_Bank.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv_Bank.Location = new System.Drawing.Point(6, 92);
            this.dgv_Bank.MultiSelect = false;
            this.dgv_Bank.Name = "dgv_Bank";
            this.dgv_Bank.ReadOnly = true;
            this.dgv_Bank.RowHeadersWidth = 24;
            this.dgv_Bank.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Bank.RowsDefaultCellStyle = dataGridViewCellStyle16;
            this.dgv_Bank.RowTemplate.Height = 24;
            this.dgv_Bank.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgv_Bank.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Bank.Size = new System.Drawing.Size(495, 196);
            this.dgv_Bank.TabIndex = 122;
            this.dgv_Bank.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_Bank_DataBindingComplete);
            this.dgv_Bank.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgv_Bank_RowsRemoved);
            // 
            // AccountNum
            // 
            this.AccountNum.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.AccountNum.HeaderText = "Account #";
            this.AccountNum.Name = "AccountNum";
            this.AccountNum.ReadOnly = true;
            this.AccountNum.Width = 117;
            // 
            // AccountName
            // 
            this.AccountName.HeaderText = "Account name";
            this.AccountName.Name = "AccountName";
            this.AccountName.ReadOnly = true;
            // 
            // Bank
            // 
            this.Bank.HeaderText = "Bank";
            this.Bank.Name = "Bank";
            this.Bank.ReadOnly = true;
            // 
            // Row_Id3
            // 
            this.Row_Id3.HeaderText = "Row_Id3";
            this.Row_Id3.Name = "Row_Id3";
            this.Row_Id3.ReadOnly = true;
            this.Row_Id3.Visible = false;
            // 
            // txt_AccNo
            // 
            this.txt_AccNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_AccNo.Location = new System.Drawing.Point(6, 66);
            this.txt_AccNo.Name = "txt_AccNo";
            this.txt_AccNo.Size = new System.Drawing.Size(150, 20);
            this.txt_AccNo.TabIndex = 41;
            // 
            // lbl_AccNo
            // 
            this.lbl_AccNo.AutoSize = true;
            this.lbl_AccNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_AccNo.Location = new System.Drawing.Point(5, 50);
            this.lbl_AccNo.Name = "lbl_AccNo";
            this.lbl_AccNo.Size = new System.Drawing.Size(66, 13);
            this.lbl_AccNo.TabIndex = 120;
            this.lbl_AccNo.Text = "Account #";
            // 
            // pnl_Header4
            // 
            this.pnl_Header4.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.pnl_Header4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_Header4.Controls.Add(this.btn_AddBank);
            this.pnl_Header4.Controls.Add(this.btn_RefreshBank);
            this.pnl_Header4.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Header4.Location = new System.Drawing.Point(3, 3);
            this.pnl_Header4.Name = "pnl_Header4";
            this.pnl_Header4.Size = new System.Drawing.Size(679, 37);
            this.pnl_Header4.TabIndex = 10;
            // 
            // btn_AddBank
            // 
            this.btn_AddBank.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_AddBank.Image = ((System.Drawing.Image)(resources.GetObject("btn_AddBank.Image")));
            this.btn_AddBank.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_AddBank.Location = new System.Drawing.Point(604, 3);
            this.btn_AddBank.Name = "btn_AddBank";
            this.btn_AddBank.Size = new System.Drawing.Size(70, 30);
            this.btn_AddBank.TabIndex = 44;
            this.btn_AddBank.Text = "Add";
            this.btn_AddBank.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_AddBank.UseVisualStyleBackColor = false;
            this.btn_AddBank.Click += new System.EventHandler(this.btn_AddBank_Click);
            // 
            // btn_RefreshBank
            // 
            this.btn_RefreshBank.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_RefreshBank.Image = ((System.Drawing.Image)(resources.GetObject("btn_RefreshBank.Image")));
            this.btn_RefreshBank.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_RefreshBank.Location = new System.Drawing.Point(528, 3);
            this.btn_RefreshBank.Name = "btn_RefreshBank";
            this.btn_RefreshBank.Size = new System.Drawing.Size(70, 30);
            this.btn_RefreshBank.TabIndex = 45;
            this.btn_RefreshBank.Text = "Refresh";
            this.btn_RefreshBank.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_RefreshBank.UseVisualStyleBackColor = false;
            this.btn_RefreshBank.Click += new System.EventHandler(this.btn_RefreshBank_Click);
            // 
            // tpg_Security
            // 
            this.tpg_Security.Controls.Add(this.lbl_GRemark);
            this.tpg_Security.Controls.Add(this.cmb_Roles);
            this.tpg_Security.Controls.Add(this.panel1);
            this.tpg_Security.Controls.Add(this.lbl_Role);
            this.tpg_Security.Controls.Add(this.txt_Password);
            this.tpg_Security.Controls.Add(this.txt_ConfirmPassword);
            this.tpg_Security.Controls.Add(this.txt_UserName);
            this.tpg_Security.Controls.Add(this.lbl_ConfirmPassword);
            this.tpg_Security.Controls.Add(this.lbl_Password);
            this.tpg_Security.Controls.Add(this.lbl_UserName);
            this.tpg_Security.Location = new System.Drawing.Point(4, 25);
            this.tpg_Security.Name = "tpg_Security";
            this.tpg_Security.Padding = new System.Windows.Forms.Padding(3);
            this.tpg_Security.Size = new System.Drawing.Size(685, 294);
            this.tpg_Security.TabIndex = 5;
            this.tpg_Security.Text = "Security";
            this.tpg_Security.UseVisualStyleBackColor = true;
            // 
            // lbl_GRemark
            // 
            this.lbl_GRemark.AutoSize = true;
            this.lbl_GRemark.Location = new System.Drawing.Point(25, 178);
            this.lbl_GRemark.Name = "lbl_GRemark";
            this.lbl_GRemark.Size = new System.Drawing.Size(52, 13);
            this.lbl_GRemark.TabIndex = 50;
            this.lbl_GRemark.Text = "GRemark";
            // 
            // cmb_Roles
            // 
            this.cmb_Roles.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmb_Roles.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_Roles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Roles.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmb_Roles.FormattingEnabled = true;
            this.cmb_Roles.Location = new System.Drawing.Point(162, 127);
            this.cmb_Roles.Name = "cmb_Roles";
            this.cmb_Roles.Size = new System.Drawing.Size(201, 21);
            this.cmb_Roles.TabIndex = 49;
            this.cmb_Roles.SelectedIndexChanged += new System.EventHandler(this.cmb_Roles_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btn_AddSecurity);
            this.panel1.Controls.Add(this.btn_RefereshSecurity);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(679, 37);
            this.panel1.TabIndex = 11;
            // 
            // btn_AddSecurity
            // 
            this.btn_AddSecurity.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_AddSecurity.Image = ((System.Drawing.Image)(resources.GetObject("btn_AddSecurity.Image")));
            this.btn_AddSecurity.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_AddSecurity.Location = new System.Drawing.Point(604, 3);
            this.btn_AddSecurity.Name = "btn_AddSecurity";
            this.btn_AddSecurity.Size = new System.Drawing.Size(70, 30);
            this.btn_AddSecurity.TabIndex = 51;
            this.btn_AddSecurity.Text = "Add";
            this.btn_AddSecurity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_AddSecurity.UseVisualStyleBackColor = false;
            this.btn_AddSecurity.Click += new System.EventHandler(this.btn_AddSecurity_Click);
            // 
            // btn_RefereshSecurity
            // 
            this.btn_RefereshSecurity.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_RefereshSecurity.Image = ((System.Drawing.Image)(resources.GetObject("btn_RefereshSecurity.Image")));
            this.btn_RefereshSecurity.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_RefereshSecurity.Location = new System.Drawing.Point(528, 2);
            this.btn_RefereshSecurity.Name = "btn_RefereshSecurity";
            this.btn_RefereshSecurity.Size = new System.Drawing.Size(70, 30);
            this.btn_RefereshSecurity.TabIndex = 50;
            this.btn_RefereshSecurity.Text = "Refresh";
            this.btn_RefereshSecurity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_RefereshSecurity.UseVisualStyleBackColor = false;
            this.btn_RefereshSecurity.Click += new System.EventHandler(this.btn_RefereshSecurity_Click);
            // 
            // lbl_Role
            // 
            this.lbl_Role.AutoSize = true;
            this.lbl_Role.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Role.Location = new System.Drawing.Point(19, 134);
            this.lbl_Role.Name = "lbl_Role";
            this.lbl_Role.Size = new System.Drawing.Size(83, 13);
            this.lbl_Role.TabIndex = 7;
            this.lbl_Role.Text = "Security Role";
            // 
            // txt_Password
            // 
            this.txt_Password.Location = new System.Drawing.Point(162, 73);
            this.txt_Password.Name = "txt_Password";
            this.txt_Password.PasswordChar = 'X';
            this.txt_Password.Size = new System.Drawing.Size(201, 20);
            this.txt_Password.TabIndex = 47;
            // 
            // txt_ConfirmPassword
            // 
            this.txt_ConfirmPassword.Location = new System.Drawing.Point(162, 101);
            this.txt_ConfirmPassword.Name = "txt_ConfirmPassword";
            this.txt_ConfirmPassword.PasswordChar = 'X';
            this.txt_ConfirmPassword.Size = new System.Drawing.Size(201, 20);
            this.txt_ConfirmPassword.TabIndex = 48;
            // 
            // txt_UserName
            // 
            this.txt_UserName.Location = new System.Drawing.Point(162, 48);
            this.txt_UserName.Name = "txt_UserName";
            this.txt_UserName.Size = new System.Drawing.Size(201, 20);
            this.txt_UserName.TabIndex = 46;
            // 
            // lbl_ConfirmPassword
            // 
            this.lbl_ConfirmPassword.AutoSize = true;
            this.lbl_ConfirmPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ConfirmPassword.Location = new System.Drawing.Point(19, 104);
            this.lbl_ConfirmPassword.Name = "lbl_ConfirmPassword";
            this.lbl_ConfirmPassword.Size = new System.Drawing.Size(107, 13);
            this.lbl_ConfirmPassword.TabIndex = 3;
            this.lbl_ConfirmPassword.Text = "Confirm Password";
            // 
            // lbl_Password
            // 
            this.lbl_Password.AutoSize = true;
            this.lbl_Password.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Password.Location = new System.Drawing.Point(19, 76);
            this.lbl_Password.Name = "lbl_Password";
            this.lbl_Password.Size = new System.Drawing.Size(61, 13);
            this.lbl_Password.TabIndex = 2;
            this.lbl_Password.Text = "Password";
            // 
            // lbl_UserName
            // 
            this.lbl_UserName.AutoSize = true;
            this.lbl_UserName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_UserName.Location = new System.Drawing.Point(19, 51);
            this.lbl_UserName.Name = "lbl_UserName";
            this.lbl_UserName.Size = new System.Drawing.Size(69, 13);
            this.lbl_UserName.TabIndex = 1;
            this.lbl_UserName.Text = "User Name";
            // 
            // cmb_Site
            // 
            this.cmb_Site.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmb_Site.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_Site.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Site.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmb_Site.FormattingEnabled = true;
            this.cmb_Site.IntegralHeight = false;
            this.cmb_Site.Location = new System.Drawing.Point(470, 146);
            this.cmb_Site.MaxDropDownItems = 5;
            this.cmb_Site.Name = "cmb_Site";
            this.cmb_Site.Size = new System.Drawing.Size(157, 21);
            this.cmb_Site.TabIndex = 13;
            // 
            // btn_ClrDOBDate
            // 
            this.btn_ClrDOBDate.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_ClrDOBDate.Image = ((System.Drawing.Image)(resources.GetObject("btn_ClrDOBDate.Image")));
            this.btn_ClrDOBDate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_ClrDOBDate.Location = new System.Drawing.Point(193, 159);
            this.btn_ClrDOBDate.Name = "btn_ClrDOBDate";
            this.btn_ClrDOBDate.Size = new System.Drawing.Size(60, 26);
            this.btn_ClrDOBDate.TabIndex = 186;
            this.btn_ClrDOBDate.Text = "Clear";
            this.btn_ClrDOBDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_ClrDOBDate.UseVisualStyleBackColor = false;
            this.btn_ClrDOBDate.Click += new System.EventHandler(this.btn_ClrDOBDate_Click);
            // 
            // btn_ClrHiredDate
            // 
            this.btn_ClrHiredDate.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_ClrHiredDate.Image = ((System.Drawing.Image)(resources.GetObject("btn_ClrHiredDate.Image")));
            this.btn_ClrHiredDate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_ClrHiredDate.Location = new System.Drawing.Point(193, 187);
            this.btn_ClrHiredDate.Name = "btn_ClrHiredDate";
            this.btn_ClrHiredDate.Size = new System.Drawing.Size(60, 26);
            this.btn_ClrHiredDate.TabIndex = 187;
            this.btn_ClrHiredDate.Text = "Clear";
            this.btn_ClrHiredDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_ClrHiredDate.UseVisualStyleBackColor = false;
            this.btn_ClrHiredDate.Click += new System.EventHandler(this.btn_ClrHiredDate_Click);
            // 
            // btn_ClrTerminatedDate
            // 
            this.btn_ClrTerminatedDate.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_ClrTerminatedDate.Image = ((System.Drawing.Image)(resources.GetObject("btn_ClrTerminatedDate.Image")));
            this.btn_ClrTerminatedDate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_ClrTerminatedDate.Location = new System.Drawing.Point(193, 214);
            this.btn_ClrTerminatedDate.Name = "btn_ClrTerminatedDate";
            this.btn_ClrTerminatedDate.Size = new System.Drawing.Size(60, 26);
            this.btn_ClrTerminatedDate.TabIndex = 188;
            this.btn_ClrTerminatedDate.Text = "Clear";
            this.btn_ClrTerminatedDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_ClrTerminatedDate.UseVisualStyleBackColor = false;
            this.btn_ClrTerminatedDate.Click += new System.EventHandler(this.btn_ClrTerminatedDate_Click);
            // 
            // frm_Employee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(724, 582);
            this.Controls.Add(this.btn_ClrTerminatedDate);
            this.Controls.Add(this.btn_ClrHiredDate);
            this.Controls.Add(this.btn_ClrDOBDate);
            this.Controls.Add(this.cmb_Site);
            this.Controls.Add(this.tab_EmpTabControl);
            this.Controls.Add(this.txt_EmpId);
            this.Controls.Add(this.cmb_Status);
            this.Controls.Add(this.lbl_Status);
            this.Controls.Add(this.txt_Email);
            this.Controls.Add(this.lbl_Email);
            this.Controls.Add(this.lbl_Site);
            this.Controls.Add(this.cmb_Location);
            this.Controls.Add(this.lbl_Location);
            this.Controls.Add(this.cmb_Category);
            this.Controls.Add(this.dtp_TerminatedDate);
            this.Controls.Add(this.lbl_TerminatedDate);
            this.Controls.Add(this.lbl_Category);
            this.Controls.Add(this.lbl_Position);
            this.Controls.Add(this.dtp_DOB);
            this.Controls.Add(this.dtp_HiredDate);
            this.Controls.Add(this.lbl_HiredDate);
            this.Controls.Add(this.lbl_DOB);
            this.Controls.Add(this.cmb_Position);
            this.Controls.Add(this.lbl_Gender);
            this.Controls.Add(this.cmb_Gender);
            this.Controls.Add(this.txt_LastName);
            this.Controls.Add(this.lbl_LastName);
            this.Controls.Add(this.txt_MiddleName);
            this.Controls.Add(this.lbl_MiddleName);
            this.Controls.Add(this.lbl_Department);
            this.Controls.Add(this.txt_FirstName);
            this.Controls.Add(this.lbl_FirstName);
            this.Controls.Add(this.lbl_Message);
            this.Controls.Add(this.txt_Code);
            this.Controls.Add(this.lbl_Code);
            this.Controls.Add(this.cmb_Department);
            this.Controls.Add(this.txt_Employee);
            this.Controls.Add(this.lbl_Employee);
            this.KeyPreview = true;
            this.Name = "frm_Employee";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Employee";
            this.Activated += new System.EventHandler(this.frm_Employee_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Employee_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_Employee_FormClosed);
            this.Load += new System.EventHandler(this.frm_Employee_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_Employee_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.err_Emp)).EndInit();
            this.tab_EmpTabControl.ResumeLayout(false);
            this.tpg_Address.ResumeLayout(false);
            this.tpg_Address.PerformLayout();
            this.tpg_Passport.ResumeLayout(false);
            this.tpg_Passport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Pass)).EndInit();
            this.pnl_Header1.ResumeLayout(false);
            this.tpg_Visa.ResumeLayout(false);
            this.tpg_Visa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Visa)).EndInit();
            this.pnl_Header2.ResumeLayout(false);
            this.tpg_CPR.ResumeLayout(false);
            this.tpg_CPR.PerformLayout();
            this.pnl_Header3.ResumeLayout(false);
            this.tpg_Bank.ResumeLayout(false);
            this.tpg_Bank.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Bank)).EndInit();
            this.pnl_Header4.ResumeLayout(false);
            this.tpg_Security.ResumeLayout(false);
            this.tpg_Security.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txt_Employee;
        private System.Windows.Forms.Label lbl_Employee;
        private System.Windows.Forms.ComboBox cmb_Department;
        private System.Windows.Forms.Label lbl_Code;
        private System.Windows.Forms.TextBox txt_Code;
        private System.Windows.Forms.Label lbl_Message;
        private System.Windows.Forms.Label lbl_FirstName;
        private System.Windows.Forms.TextBox txt_FirstName;
        private System.Windows.Forms.Label lbl_Department;
        private System.Windows.Forms.Label lbl_MiddleName;
        private System.Windows.Forms.TextBox txt_MiddleName;
        private System.Windows.Forms.TextBox txt_LastName;
        private System.Windows.Forms.Label lbl_LastName;
        private System.Windows.Forms.Label lbl_Gender;
        private System.Windows.Forms.ComboBox cmb_Gender;
        private System.Windows.Forms.Label lbl_DOB;
        private System.Windows.Forms.ComboBox cmb_Position;
        private System.Windows.Forms.DateTimePicker dtp_HiredDate;
        private System.Windows.Forms.Label lbl_HiredDate;
        private System.Windows.Forms.DateTimePicker dtp_DOB;
        private System.Windows.Forms.Label lbl_Position;
        private System.Windows.Forms.Label lbl_Category;
        private System.Windows.Forms.DateTimePicker dtp_TerminatedDate;
        private System.Windows.Forms.Label lbl_TerminatedDate;
        private System.Windows.Forms.ComboBox cmb_Category;
        private System.Windows.Forms.ComboBox cmb_Location;
        private System.Windows.Forms.Label lbl_Location;
        private System.Windows.Forms.Label lbl_Site;
        private System.Windows.Forms.TextBox txt_Email;
        private System.Windows.Forms.Label lbl_Email;
        private System.Windows.Forms.ComboBox cmb_Status;
        private System.Windows.Forms.Label lbl_Status;
        private System.Windows.Forms.TextBox txt_EmpId;
        public System.Windows.Forms.TabControl tab_EmpTabControl;
        private System.Windows.Forms.TabPage tpg_Address;
        private System.Windows.Forms.TabPage tpg_Passport;
        private System.Windows.Forms.TabPage tpg_Visa;
        private System.Windows.Forms.TabPage tpg_CPR;
        private System.Windows.Forms.TabPage tpg_Bank;
        private System.Windows.Forms.Panel pnl_Header1;
        private System.Windows.Forms.Button btn_AddPass;
        private System.Windows.Forms.Button btn_RefreshPass;
        private System.Windows.Forms.Panel pnl_Header2;
        private System.Windows.Forms.Button btn_AddVisa;
        private System.Windows.Forms.Button btn_RefreshVisa;
        private System.Windows.Forms.Panel pnl_Header3;
        private System.Windows.Forms.Button btn_AddCPR;
        private System.Windows.Forms.Button btn_RefreshCPR;
        private System.Windows.Forms.Panel pnl_Header4;
        private System.Windows.Forms.Button btn_AddBank;
        private System.Windows.Forms.Button btn_RefreshBank;
        private System.Windows.Forms.Label lbl_PreAddr;
        private System.Windows.Forms.Label lbl_PreCityState;
        private System.Windows.Forms.RichTextBox rtxt_PreAddr;
        private System.Windows.Forms.ComboBox cmb_PreCountry;
        private System.Windows.Forms.Label lbl_PreCountry;
        private System.Windows.Forms.TextBox txt_PrePostCode;
        private System.Windows.Forms.Label lbl_PrePostCode;
        private System.Windows.Forms.TextBox txt_PreState;
        private System.Windows.Forms.TextBox txt_PreCity;
        private System.Windows.Forms.ComboBox cmb_PerCountry;
        private System.Windows.Forms.Label lbl_PerCountry;
        private System.Windows.Forms.TextBox txt_PerPostCode;
        private System.Windows.Forms.Label lbl_PerPostCode;
        private System.Windows.Forms.TextBox txt_PerState;
        private System.Windows.Forms.TextBox txt_PerCity;
        private System.Windows.Forms.Label lbl_PerCityState;
        private System.Windows.Forms.RichTextBox rtxt_PerAddr;
        private System.Windows.Forms.Label lbl_PerAddr;
        private System.Windows.Forms.Label MySeperator;
        private System.Windows.Forms.ComboBox cmb_Nationality;
        private System.Windows.Forms.DateTimePicker dtp_PassExpiryDate;
        private System.Windows.Forms.DateTimePicker dtp_PassIssueDate;
        private System.Windows.Forms.TextBox txt_PassNo;
        private System.Windows.Forms.Label lbl_Nationality;
        private System.Windows.Forms.Label lbl_PassExpiryDate;
        private System.Windows.Forms.Label lbl_PassIssueDate;
        private System.Windows.Forms.Label lbl_PassNo;
        private System.Windows.Forms.DataGridView dgv_Pass;
        private System.Windows.Forms.DataGridView dgv_Visa;
        private System.Windows.Forms.ComboBox cmb_Country;
        private System.Windows.Forms.DateTimePicker dtp_VisaExpiryDate;
        private System.Windows.Forms.DateTimePicker dtp_VisaIssueDate;
        private System.Windows.Forms.TextBox txt_Visa;
        private System.Windows.Forms.Label lbl_Country;
        private System.Windows.Forms.Label lbl_VisaExpiryDate;
        private System.Windows.Forms.Label lbl_VisaIssueDate;
        private System.Windows.Forms.Label lbl_Visa;
        private System.Windows.Forms.DateTimePicker dtp_CPRExpiryDate;
        private System.Windows.Forms.TextBox txt_CPR;
        private System.Windows.Forms.Label lbl_CPRExpiryDate;
        private System.Windows.Forms.Label lbl_CPR;
        private System.Windows.Forms.ComboBox cmb_Bank;
        private System.Windows.Forms.Label lbl_Bank;
        private System.Windows.Forms.TextBox txt_AccName;
        private System.Windows.Forms.Label lbl_AccName;
        private System.Windows.Forms.DataGridView dgv_Bank;
        private System.Windows.Forms.TextBox txt_AccNo;
        private System.Windows.Forms.Label lbl_AccNo;
        private System.Windows.Forms.ComboBox cmb_Site;
        private System.Windows.Forms.ErrorProvider err_Emp;
        private System.Windows.Forms.DataGridViewTextBoxColumn PassportNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn IssueDt1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExpiryDt1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nationality;
        private System.Windows.Forms.DataGridViewTextBoxColumn Row_Id1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Visa;
        private System.Windows.Forms.DataGridViewTextBoxColumn IssueDt2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExpiryDt2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Country;
        private System.Windows.Forms.DataGridViewTextBoxColumn Row_Id2;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccountNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccountName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bank;
        private System.Windows.Forms.DataGridViewTextBoxColumn Row_Id3;
        private System.Windows.Forms.TabPage tpg_Security;
        private System.Windows.Forms.Label lbl_UserName;
        private System.Windows.Forms.Label lbl_ConfirmPassword;
        private System.Windows.Forms.Label lbl_Password;
        private System.Windows.Forms.Label lbl_Role;
        private System.Windows.Forms.TextBox txt_Password;
        private System.Windows.Forms.TextBox txt_ConfirmPassword;
        private System.Windows.Forms.TextBox txt_UserName;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btn_AddSecurity;
        private System.Windows.Forms.Button btn_RefereshSecurity;
        private System.Windows.Forms.ComboBox cmb_Roles;
        private System.Windows.Forms.Label lbl_GRemark;
        private System.Windows.Forms.Button btn_ClrHiredDate;
        private System.Windows.Forms.Button btn_ClrDOBDate;
        private System.Windows.Forms.Button btn_ClrTerminatedDate;
        private System.Windows.Forms.Button btn_ClrCPRDate;
    }
}
