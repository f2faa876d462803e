namespace TELSATOR
{
    partial class frm_CancelACheque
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
            this.lbl_AccName = new System.Windows.Forms.Label();
            this.cmb_AccName = new System.Windows.Forms.ComboBox();
            this.lbl_BankName = new System.Windows.Forms.Label();
            this.txt_BankName = new System.Windows.Forms.TextBox();
            this.lbl_ChqNo = new System.Windows.Forms.Label();
            this.txt_ChqNo = new System.Windows.Forms.TextBox();
            this.lbl_CancelDate = new System.Windows.Forms.Label();
            this.dtp_CancelDate = new System.Windows.Forms.DateTimePicker();
            this.lbl_Remarks = new System.Windows.Forms.Label();
            this.txt_Remarks = new System.Windows.Forms.TextBox();
            this.txt_CancelChequeId = new System.Windows.Forms.TextBox();
            this.err_CancelCheque = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.err_CancelCheque)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_AccName
            // 
            this.lbl_AccName.AutoSize = true;
            this.lbl_AccName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_AccName.Location = new System.Drawing.Point(9, 12);
            this.lbl_AccName.Name = "lbl_AccName";
            this.lbl_AccName.Size = new System.Drawing.Size(95, 13);
            this.lbl_AccName.TabIndex = 0;
            this.lbl_AccName.Text = "Account Name : ";
            // 
            // cmb_AccName
            // 
            this.cmb_AccName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_AccName.FormattingEnabled = true;
            this.cmb_AccName.Location = new System.Drawing.Point(110, 9);
            this.cmb_AccName.Name = "cmb_AccName";
            this.cmb_AccName.Size = new System.Drawing.Size(300, 21);
            this.cmb_AccName.TabIndex = 1;
            this.cmb_AccName.SelectedIndexChanged += new System.EventHandler(this.cmb_AccName_SelectedIndexChanged);
            // 
            // lbl_BankName
            // 
            this.lbl_BankName.AutoSize = true;
            this.lbl_BankName.Location = new System.Drawing.Point(9, 39);
            this.lbl_BankName.Name = "lbl_BankName";
            this.lbl_BankName.Size = new System.Drawing.Size(72, 13);
            this.lbl_BankName.TabIndex = 2;
            this.lbl_BankName.Text = "Bank Name : ";
            // 
            // txt_BankName
            // 
            this.txt_BankName.Location = new System.Drawing.Point(110, 36);
            this.txt_BankName.Name = "txt_BankName";
            this.txt_BankName.ReadOnly = true;
            this.txt_BankName.Size = new System.Drawing.Size(300, 20);
            this.txt_BankName.TabIndex = 3;
            this.txt_BankName.TabStop = false;
            // 
            // lbl_ChqNo
            // 
            this.lbl_ChqNo.AutoSize = true;
            this.lbl_ChqNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ChqNo.Location = new System.Drawing.Point(9, 65);
            this.lbl_ChqNo.Name = "lbl_ChqNo";
            this.lbl_ChqNo.Size = new System.Drawing.Size(77, 13);
            this.lbl_ChqNo.TabIndex = 4;
            this.lbl_ChqNo.Text = "Cheque No : ";
            // 
            // txt_ChqNo
            // 
            this.txt_ChqNo.Location = new System.Drawing.Point(110, 62);
            this.txt_ChqNo.MaxLength = 20;
            this.txt_ChqNo.Name = "txt_ChqNo";
            this.txt_ChqNo.Size = new System.Drawing.Size(150, 20);
            this.txt_ChqNo.TabIndex = 5;
            this.txt_ChqNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_ChqNo_KeyPress);
            // 
            // lbl_CancelDate
            // 
            this.lbl_CancelDate.AutoSize = true;
            this.lbl_CancelDate.Location = new System.Drawing.Point(9, 91);
            this.lbl_CancelDate.Name = "lbl_CancelDate";
            this.lbl_CancelDate.Size = new System.Drawing.Size(73, 13);
            this.lbl_CancelDate.TabIndex = 6;
            this.lbl_CancelDate.Text = "Cancel Date : ";
            // 
            // dtp_CancelDate
            // 
            this.dtp_CancelDate.CustomFormat = "dd/MM/yyyy";
            this.dtp_CancelDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_CancelDate.Location = new System.Drawing.Point(110, 88);
            this.dtp_CancelDate.Name = "dtp_CancelDate";
            this.dtp_CancelDate.Size = new System.Drawing.Size(100, 20);
            this.dtp_CancelDate.TabIndex = 7;
            // 
            // lbl_Remarks
            // 
            this.lbl_Remarks.AutoSize = true;
            this.lbl_Remarks.Location = new System.Drawing.Point(9, 117);
            this.lbl_Remarks.Name = "lbl_Remarks";
            this.lbl_Remarks.Size = new System.Drawing.Size(58, 13);
            this.lbl_Remarks.TabIndex = 8;
            this.lbl_Remarks.Text = "Remarks : ";
            // 
            // txt_Remarks
            // 
            this.txt_Remarks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Remarks.Location = new System.Drawing.Point(110, 114);
            this.txt_Remarks.MaxLength = 250;
            this.txt_Remarks.Multiline = true;
            this.txt_Remarks.Name = "txt_Remarks";
            this.txt_Remarks.Size = new System.Drawing.Size(300, 60);
            this.txt_Remarks.TabIndex = 9;
            // 
            // txt_CancelChequeId
            // 
            this.txt_CancelChequeId.Location = new System.Drawing.Point(420, 9);
            this.txt_CancelChequeId.Name = "txt_CancelChequeId";
            this.txt_CancelChequeId.Size = new System.Drawing.Size(100, 20);
            this.txt_CancelChequeId.TabIndex = 10;
            this.txt_CancelChequeId.Visible = false;
            // 
            // err_CancelCheque
            // 
            this.err_CancelCheque.ContainerControl = this;
            // 
            // frm_CancelACheque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(535, 308);
            this.Controls.Add(this.txt_CancelChequeId);
            this.Controls.Add(this.txt_Remarks);
            this.Controls.Add(this.lbl_Remarks);
            this.Controls.Add(this.dtp_CancelDate);
            this.Controls.Add(this.lbl_CancelDate);
            this.Controls.Add(this.txt_ChqNo);
            this.Controls.Add(this.lbl_ChqNo);
            this.Controls.Add(this.txt_BankName);
            this.Controls.Add(this.lbl_BankName);
            this.Controls.Add(this.cmb_AccName);
            this.Controls.Add(this.lbl_AccName);
            this.Name = "frm_CancelACheque";
            this.ShowIcon = false;
            this.Text = "Cancel a cheque";
            this.Activated += new System.EventHandler(this.frm_CancelACheque_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_CancelACheque_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_CancelACheque_FormClosed);
            this.Load += new System.EventHandler(this.frm_CancelACheque_Load);
            ((System.ComponentModel.ISupportInitialize)(this.err_CancelCheque)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbl_AccName;
        private System.Windows.Forms.ComboBox cmb_AccName;
        private System.Windows.Forms.Label lbl_BankName;
        private System.Windows.Forms.TextBox txt_BankName;
        private System.Windows.Forms.Label lbl_ChqNo;
        private System.Windows.Forms.TextBox txt_ChqNo;
        private System.Windows.Forms.Label lbl_CancelDate;
        private System.Windows.Forms.DateTimePicker dtp_CancelDate;
        private System.Windows.Forms.Label lbl_Remarks;
        private System.Windows.Forms.TextBox txt_Remarks;
        private System.Windows.Forms.TextBox txt_CancelChequeId;
        private System.Windows.Forms.ErrorProvider err_CancelCheque;
    }
}
