namespace TELSATOR
{
    partial class frm_IncomeAccount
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbl_AccountId = new System.Windows.Forms.Label();
            this.lbl_IncAcc = new System.Windows.Forms.Label();
            this.lbl_Incomechk1 = new System.Windows.Forms.Label();
            this.lbl_IncomeChk2 = new System.Windows.Forms.Label();
            this.chk_Air = new System.Windows.Forms.CheckBox();
            this.chk_Land = new System.Windows.Forms.CheckBox();
            this.chk_Sea = new System.Windows.Forms.CheckBox();
            this.chk_Export = new System.Windows.Forms.CheckBox();
            this.chk_Import = new System.Windows.Forms.CheckBox();
            this.txt_AccountId = new System.Windows.Forms.TextBox();
            this.txt_IncomeAccount = new System.Windows.Forms.TextBox();
            this.err_Incacc = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblVatDomestic = new System.Windows.Forms.Label();
            this.cmbVatDomestic = new System.Windows.Forms.ComboBox();
            this.cmbVatInternational = new System.Windows.Forms.ComboBox();
            this.lblVatInternational = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.err_Incacc)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_AccountId
            // 
            this.lbl_AccountId.AutoSize = true;
            this.lbl_AccountId.Location = new System.Drawing.Point(12, 19);
            this.lbl_AccountId.Name = "lbl_AccountId";
            this.lbl_AccountId.Size = new System.Drawing.Size(59, 13);
            this.lbl_AccountId.TabIndex = 0;
            this.lbl_AccountId.Text = "Account Id";
            // 
            // lbl_IncAcc
            // 
            this.lbl_IncAcc.AutoSize = true;
            this.lbl_IncAcc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_IncAcc.Location = new System.Drawing.Point(12, 44);
            this.lbl_IncAcc.Name = "lbl_IncAcc";
            this.lbl_IncAcc.Size = new System.Drawing.Size(99, 13);
            this.lbl_IncAcc.TabIndex = 1;
            this.lbl_IncAcc.Text = "Income Account";
            // 
            // lbl_Incomechk1
            // 
            this.lbl_Incomechk1.AutoSize = true;
            this.lbl_Incomechk1.ForeColor = System.Drawing.Color.Red;
            this.lbl_Incomechk1.Location = new System.Drawing.Point(122, 67);
            this.lbl_Incomechk1.Name = "lbl_Incomechk1";
            this.lbl_Incomechk1.Size = new System.Drawing.Size(127, 13);
            this.lbl_Incomechk1.TabIndex = 2;
            this.lbl_Incomechk1.Text = "Select at least one option";
            // 
            // lbl_IncomeChk2
            // 
            this.lbl_IncomeChk2.AutoSize = true;
            this.lbl_IncomeChk2.ForeColor = System.Drawing.Color.Red;
            this.lbl_IncomeChk2.Location = new System.Drawing.Point(121, 137);
            this.lbl_IncomeChk2.Name = "lbl_IncomeChk2";
            this.lbl_IncomeChk2.Size = new System.Drawing.Size(127, 13);
            this.lbl_IncomeChk2.TabIndex = 3;
            this.lbl_IncomeChk2.Text = "Select at least one option";
            // 
            // chk_Air
            // 
            this.chk_Air.AutoSize = true;
            this.chk_Air.Location = new System.Drawing.Point(124, 82);
            this.chk_Air.Name = "chk_Air";
            this.chk_Air.Size = new System.Drawing.Size(38, 17);
            this.chk_Air.TabIndex = 4;
            this.chk_Air.Text = "Air";
            this.chk_Air.UseVisualStyleBackColor = true;
            // 
            // chk_Land
            // 
            this.chk_Land.AutoSize = true;
            this.chk_Land.Location = new System.Drawing.Point(124, 97);
            this.chk_Land.Name = "chk_Land";
            this.chk_Land.Size = new System.Drawing.Size(50, 17);
            this.chk_Land.TabIndex = 5;
            this.chk_Land.Text = "Land";
            this.chk_Land.UseVisualStyleBackColor = true;
            // 
            // chk_Sea
            // 
            this.chk_Sea.AutoSize = true;
            this.chk_Sea.Location = new System.Drawing.Point(124, 112);
            this.chk_Sea.Name = "chk_Sea";
            this.chk_Sea.Size = new System.Drawing.Size(45, 17);
            this.chk_Sea.TabIndex = 6;
            this.chk_Sea.Text = "Sea";
            this.chk_Sea.UseVisualStyleBackColor = true;
            // 
            // chk_Export
            // 
            this.chk_Export.AutoSize = true;
            this.chk_Export.Location = new System.Drawing.Point(125, 166);
            this.chk_Export.Name = "chk_Export";
            this.chk_Export.Size = new System.Drawing.Size(56, 17);
            this.chk_Export.TabIndex = 8;
            this.chk_Export.Text = "Export";
            this.chk_Export.UseVisualStyleBackColor = true;
            // 
            // chk_Import
            // 
            this.chk_Import.AutoSize = true;
            this.chk_Import.Location = new System.Drawing.Point(125, 151);
            this.chk_Import.Name = "chk_Import";
            this.chk_Import.Size = new System.Drawing.Size(55, 17);
            this.chk_Import.TabIndex = 7;
            this.chk_Import.Text = "Import";
            this.chk_Import.UseVisualStyleBackColor = true;
            // 
            // txt_AccountId
            // 
            this.txt_AccountId.Enabled = false;
            this.txt_AccountId.Location = new System.Drawing.Point(124, 16);
            this.txt_AccountId.Name = "txt_AccountId";
            this.txt_AccountId.Size = new System.Drawing.Size(146, 20);
            this.txt_AccountId.TabIndex = 9;
            // 
            // txt_IncomeAccount
            // 
            this.txt_IncomeAccount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_IncomeAccount.Location = new System.Drawing.Point(123, 40);
            this.txt_IncomeAccount.Name = "txt_IncomeAccount";
            this.txt_IncomeAccount.Size = new System.Drawing.Size(329, 20);
            this.txt_IncomeAccount.TabIndex = 10;
            // 
            // err_Incacc
            // 
            this.err_Incacc.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.err_Incacc.ContainerControl = this;
            // 
            // lblVatDomestic
            // 
            this.lblVatDomestic.AutoSize = true;
            this.lblVatDomestic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVatDomestic.Location = new System.Drawing.Point(12, 193);
            this.lblVatDomestic.Name = "lblVatDomestic";
            this.lblVatDomestic.Size = new System.Drawing.Size(95, 13);
            this.lblVatDomestic.TabIndex = 11;
            this.lblVatDomestic.Text = "VAT Domestic  ";
            // 
            // cmbVatDomestic
            // 
            this.cmbVatDomestic.FormattingEnabled = true;
            this.cmbVatDomestic.Location = new System.Drawing.Point(125, 190);
            this.cmbVatDomestic.Name = "cmbVatDomestic";
            this.cmbVatDomestic.Size = new System.Drawing.Size(121, 21);
            this.cmbVatDomestic.TabIndex = 12;
            // 
            // cmbVatInternational
            // 
            this.cmbVatInternational.FormattingEnabled = true;
            this.cmbVatInternational.Location = new System.Drawing.Point(125, 217);
            this.cmbVatInternational.Name = "cmbVatInternational";
            this.cmbVatInternational.Size = new System.Drawing.Size(121, 21);
            this.cmbVatInternational.TabIndex = 14;
            // 
            // lblVatInternational
            // 
            this.lblVatInternational.AutoSize = true;
            this.lblVatInternational.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVatInternational.Location = new System.Drawing.Point(12, 220);
            this.lblVatInternational.Name = "lblVatInternational";
            this.lblVatInternational.Size = new System.Drawing.Size(110, 13);
            this.lblVatInternational.TabIndex = 13;
            this.lblVatInternational.Text = "VAT International ";
            // 
            // frm_IncomeAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(560, 271);
            this.Controls.Add(this.cmbVatInternational);
            this.Controls.Add(this.lblVatInternational);
            this.Controls.Add(this.cmbVatDomestic);
            this.Controls.Add(this.lblVatDomestic);
            this.Controls.Add(this.txt_IncomeAccount);
            this.Controls.Add(this.txt_AccountId);
            this.Controls.Add(this.chk_Export);
            this.Controls.Add(this.chk_Import);
            this.Controls.Add(this.chk_Sea);
            this.Controls.Add(this.chk_Land);
            this.Controls.Add(this.chk_Air);
            this.Controls.Add(this.lbl_IncomeChk2);
            this.Controls.Add(this.lbl_Incomechk1);
            this.Controls.Add(this.lbl_IncAcc);
            this.Controls.Add(this.lbl_AccountId);
            this.Name = "frm_IncomeAccount";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Income Account";
            this.Activated += new System.EventHandler(this.frm_IncomeAccount_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_IncomeAccount_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_IncomeAccount_FormClosed);
            this.Load += new System.EventHandler(this.frm_IncomeAccount_Load);
            ((System.ComponentModel.ISupportInitialize)(this.err_Incacc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_AccountId;
        private System.Windows.Forms.Label lbl_IncAcc;
        private System.Windows.Forms.Label lbl_Incomechk1;
        private System.Windows.Forms.Label lbl_IncomeChk2;
        private System.Windows.Forms.ErrorProvider err_Incacc;
        public System.Windows.Forms.CheckBox chk_Air;
        public System.Windows.Forms.CheckBox chk_Land;
        public System.Windows.Forms.CheckBox chk_Sea;
        public System.Windows.Forms.CheckBox chk_Export;
        public System.Windows.Forms.CheckBox chk_Import;
        public System.Windows.Forms.TextBox txt_AccountId;
        public System.Windows.Forms.TextBox txt_IncomeAccount;
        private System.Windows.Forms.Label lblVatDomestic;
        private System.Windows.Forms.ComboBox cmbVatDomestic;
        private System.Windows.Forms.ComboBox cmbVatInternational;
        private System.Windows.Forms.Label lblVatInternational;
    }
}
