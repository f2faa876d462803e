namespace TELSATOR
{
    partial class frm_Receipt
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
            this.lbl_ReceiptNo = new System.Windows.Forms.Label();
            this.lbl_ReceiptNoValue = new System.Windows.Forms.Label();
            this.lbl_LastReceiptNo = new System.Windows.Forms.Label();
            this.lbl_Date = new System.Windows.Forms.Label();
            this.dtp_ReceiptDate = new System.Windows.Forms.DateTimePicker();
            this.lbl_ReceiptBy = new System.Windows.Forms.Label();
            this.cmb_ReceiptBy = new System.Windows.Forms.ComboBox();
            this.lbl_InvoiceTo = new System.Windows.Forms.Label();
            this.cmb_InvoiceTo = new System.Windows.Forms.ComboBox();
            this.btn_Search = new System.Windows.Forms.Button();
            this.btn_GetData = new System.Windows.Forms.Button();
            this.lbl_Mode = new System.Windows.Forms.Label();
            this.cmb_Mode = new System.Windows.Forms.ComboBox();
            this.lbl_Account = new System.Windows.Forms.Label();
            this.cmb_Account = new System.Windows.Forms.ComboBox();
            this.lbl_Cheque = new System.Windows.Forms.Label();
            this.txt_Cheque = new System.Windows.Forms.TextBox();
            this.lbl_ChequeDate = new System.Windows.Forms.Label();
            this.dtp_ChequeDate = new System.Windows.Forms.DateTimePicker();
            this.lbl_ChequeBank = new System.Windows.Forms.Label();
            this.cmb_ChequeBank = new System.Windows.Forms.ComboBox();
            this.lbl_Amount = new System.Windows.Forms.Label();
            this.txt_Amount = new System.Windows.Forms.TextBox();
            this.btn_Allocate = new System.Windows.Forms.Button();
            this.lbl_Remark = new System.Windows.Forms.Label();
            this.rtxt_Remarks = new System.Windows.Forms.RichTextBox();
            this.Chk_Cancelled = new System.Windows.Forms.CheckBox();
            this.btn_ReceiptAuditTrail = new System.Windows.Forms.Button();
            this.txt_RvId = new System.Windows.Forms.TextBox();
            this.dgv_Receipt = new System.Windows.Forms.DataGridView();
            this.pnl_RowNo = new System.Windows.Forms.Panel();
            this.lbl_NumOfRows = new System.Windows.Forms.Label();
            this.lbl_GridTotal = new System.Windows.Forms.Label();
            this.err_Receipt = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Receipt)).BeginInit();
            this.pnl_RowNo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.err_Receipt)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_ReceiptNo
            // 
            this.lbl_ReceiptNo.AutoSize = true;
            this.lbl_ReceiptNo.Location = new System.Drawing.Point(12, 15);
            this.lbl_ReceiptNo.Name = "lbl_ReceiptNo";
            this.lbl_ReceiptNo.Size = new System.Drawing.Size(66, 13);
            this.lbl_ReceiptNo.TabIndex = 0;
            this.lbl_ReceiptNo.Text = "Receipt no.";
            // 
            // lbl_ReceiptNoValue
            // 
            this.lbl_ReceiptNoValue.AutoSize = true;
            this.lbl_ReceiptNoValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ReceiptNoValue.Location = new System.Drawing.Point(110, 15);
            this.lbl_ReceiptNoValue.Name = "lbl_ReceiptNoValue";
            this.lbl_ReceiptNoValue.Size = new System.Drawing.Size(72, 13);
            this.lbl_ReceiptNoValue.TabIndex = 1;
            this.lbl_ReceiptNoValue.Text = "00RV00000";
            // 
            // lbl_LastReceiptNo
            // 
            this.lbl_LastReceiptNo.AutoSize = true;
            this.lbl_LastReceiptNo.Location = new System.Drawing.Point(230, 15);
            this.lbl_LastReceiptNo.Name = "lbl_LastReceiptNo";
            this.lbl_LastReceiptNo.Size = new System.Drawing.Size(4, 13);
            this.lbl_LastReceiptNo.TabIndex = 2;
            this.lbl_LastReceiptNo.Text = "";
            // 
            // lbl_Date
            // 
            this.lbl_Date.AutoSize = true;
            this.lbl_Date.Location = new System.Drawing.Point(12, 45);
            this.lbl_Date.Name = "lbl_Date";
            this.lbl_Date.Size = new System.Drawing.Size(30, 13);
            this.lbl_Date.TabIndex = 3;
            this.lbl_Date.Text = "Date";
            // 
            // dtp_ReceiptDate
            // 
            this.dtp_ReceiptDate.CustomFormat = "dd/MM/yyyy";
            this.dtp_ReceiptDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_ReceiptDate.Location = new System.Drawing.Point(110, 42);
            this.dtp_ReceiptDate.Name = "dtp_ReceiptDate";
            this.dtp_ReceiptDate.Size = new System.Drawing.Size(120, 20);
            this.dtp_ReceiptDate.TabIndex = 4;
            // 
            // lbl_ReceiptBy
            // 
            this.lbl_ReceiptBy.AutoSize = true;
            this.lbl_ReceiptBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ReceiptBy.Location = new System.Drawing.Point(12, 72);
            this.lbl_ReceiptBy.Name = "lbl_ReceiptBy";
            this.lbl_ReceiptBy.Size = new System.Drawing.Size(68, 13);
            this.lbl_ReceiptBy.TabIndex = 5;
            this.lbl_ReceiptBy.Text = "Receipt by";
            // 
            // cmb_ReceiptBy
            // 
            this.cmb_ReceiptBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_ReceiptBy.FormattingEnabled = true;
            this.cmb_ReceiptBy.Location = new System.Drawing.Point(110, 69);
            this.cmb_ReceiptBy.Name = "cmb_ReceiptBy";
            this.cmb_ReceiptBy.Size = new System.Drawing.Size(200, 21);
            this.cmb_ReceiptBy.TabIndex = 6;
            this.cmb_ReceiptBy.SelectedIndexChanged += new System.EventHandler(this.cmb_ReceiptBy_SelectedIndexChanged);
            // 
            // lbl_InvoiceTo
            // 
            this.lbl_InvoiceTo.AutoSize = true;
            this.lbl_InvoiceTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_InvoiceTo.Location = new System.Drawing.Point(12, 99);
            this.lbl_InvoiceTo.Name = "lbl_InvoiceTo";
            this.lbl_InvoiceTo.Size = new System.Drawing.Size(80, 13);
            this.lbl_InvoiceTo.TabIndex = 7;
            this.lbl_InvoiceTo.Text = "Receipt from";
            // 
            // cmb_InvoiceTo
            // 
            this.cmb_InvoiceTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_InvoiceTo.FormattingEnabled = true;
            this.cmb_InvoiceTo.Location = new System.Drawing.Point(110, 96);
            this.cmb_InvoiceTo.Name = "cmb_InvoiceTo";
            this.cmb_InvoiceTo.Size = new System.Drawing.Size(300, 21);
            this.cmb_InvoiceTo.TabIndex = 8;
            this.cmb_InvoiceTo.SelectedIndexChanged += new System.EventHandler(this.cmb_InvoiceTo_SelectedIndexChanged);
            // 
            // btn_Search
            // 
            this.btn_Search.Location = new System.Drawing.Point(416, 95);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(30, 23);
            this.btn_Search.TabIndex = 9;
            this.btn_Search.Text = "...";
            this.btn_Search.UseVisualStyleBackColor = true;
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // btn_GetData
            // 
            this.btn_GetData.Location = new System.Drawing.Point(452, 95);
            this.btn_GetData.Name = "btn_GetData";
            this.btn_GetData.Size = new System.Drawing.Size(75, 23);
            this.btn_GetData.TabIndex = 10;
            this.btn_GetData.Text = "Get data";
            this.btn_GetData.UseVisualStyleBackColor = true;
            this.btn_GetData.Click += new System.EventHandler(this.btn_GetData_Click);
            // 
            // lbl_Mode
            // 
            this.lbl_Mode.AutoSize = true;
            this.lbl_Mode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Mode.Location = new System.Drawing.Point(12, 126);
            this.lbl_Mode.Name = "lbl_Mode";
            this.lbl_Mode.Size = new System.Drawing.Size(83, 13);
            this.lbl_Mode.TabIndex = 11;
            this.lbl_Mode.Text = "Receipt mode";
            // 
            // cmb_Mode
            // 
            this.cmb_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Mode.FormattingEnabled = true;
            this.cmb_Mode.Location = new System.Drawing.Point(110, 123);
            this.cmb_Mode.Name = "cmb_Mode";
            this.cmb_Mode.Size = new System.Drawing.Size(200, 21);
            this.cmb_Mode.TabIndex = 12;
            this.cmb_Mode.SelectedIndexChanged += new System.EventHandler(this.cmb_Mode_SelectedIndexChanged);
            // 
            // lbl_Account
            // 
            this.lbl_Account.AutoSize = true;
            this.lbl_Account.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Account.Location = new System.Drawing.Point(12, 153);
            this.lbl_Account.Name = "lbl_Account";
            this.lbl_Account.Size = new System.Drawing.Size(53, 13);
            this.lbl_Account.TabIndex = 13;
            this.lbl_Account.Text = "Account";
            // 
            // cmb_Account
            // 
            this.cmb_Account.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Account.FormattingEnabled = true;
            this.cmb_Account.Location = new System.Drawing.Point(110, 150);
            this.cmb_Account.Name = "cmb_Account";
            this.cmb_Account.Size = new System.Drawing.Size(300, 21);
            this.cmb_Account.TabIndex = 14;
            // 
            // lbl_Cheque
            // 
            this.lbl_Cheque.AutoSize = true;
            this.lbl_Cheque.Location = new System.Drawing.Point(560, 45);
            this.lbl_Cheque.Name = "lbl_Cheque";
            this.lbl_Cheque.Size = new System.Drawing.Size(63, 13);
            this.lbl_Cheque.TabIndex = 15;
            this.lbl_Cheque.Text = "Cheque no.";
            // 
            // txt_Cheque
            // 
            this.txt_Cheque.Location = new System.Drawing.Point(660, 42);
            this.txt_Cheque.MaxLength = 20;
            this.txt_Cheque.Name = "txt_Cheque";
            this.txt_Cheque.Size = new System.Drawing.Size(120, 20);
            this.txt_Cheque.TabIndex = 16;
            this.txt_Cheque.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Cheque_KeyPress);
            // 
            // lbl_ChequeDate
            // 
            this.lbl_ChequeDate.AutoSize = true;
            this.lbl_ChequeDate.Location = new System.Drawing.Point(560, 72);
            this.lbl_ChequeDate.Name = "lbl_ChequeDate";
            this.lbl_ChequeDate.Size = new System.Drawing.Size(69, 13);
            this.lbl_ChequeDate.TabIndex = 17;
            this.lbl_ChequeDate.Text = "Cheque date";
            // 
            // dtp_ChequeDate
            // 
            this.dtp_ChequeDate.CustomFormat = "dd/MM/yyyy";
            this.dtp_ChequeDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_ChequeDate.Location = new System.Drawing.Point(660, 69);
            this.dtp_ChequeDate.Name = "dtp_ChequeDate";
            this.dtp_ChequeDate.Size = new System.Drawing.Size(120, 20);
            this.dtp_ChequeDate.TabIndex = 18;
            // 
            // lbl_ChequeBank
            // 
            this.lbl_ChequeBank.AutoSize = true;
            this.lbl_ChequeBank.Location = new System.Drawing.Point(560, 99);
            this.lbl_ChequeBank.Name = "lbl_ChequeBank";
            this.lbl_ChequeBank.Size = new System.Drawing.Size(70, 13);
            this.lbl_ChequeBank.TabIndex = 19;
            this.lbl_ChequeBank.Text = "Cheque bank";
            // 
            // cmb_ChequeBank
            // 
            this.cmb_ChequeBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmb_ChequeBank.FormattingEnabled = true;
            this.cmb_ChequeBank.Location = new System.Drawing.Point(660, 96);
            this.cmb_ChequeBank.Name = "cmb_ChequeBank";
            this.cmb_ChequeBank.Size = new System.Drawing.Size(200, 21);
            this.cmb_ChequeBank.TabIndex = 20;
            // 
            // lbl_Amount
            // 
            this.lbl_Amount.AutoSize = true;
            this.lbl_Amount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Amount.Location = new System.Drawing.Point(560, 126);
            this.lbl_Amount.Name = "lbl_Amount";
            this.lbl_Amount.Size = new System.Drawing.Size(49, 13);
            this.lbl_Amount.TabIndex = 21;
            this.lbl_Amount.Text = "Amount";
            // 
            // txt_Amount
            // 
            this.txt_Amount.Location = new System.Drawing.Point(660, 123);
            this.txt_Amount.Name = "txt_Amount";
            this.txt_Amount.Size = new System.Drawing.Size(120, 20);
            this.txt_Amount.TabIndex = 22;
            this.txt_Amount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_Amount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Amount_KeyPress);
            this.txt_Amount.Leave += new System.EventHandler(this.txt_Amount_Leave);
            // 
            // btn_Allocate
            // 
            this.btn_Allocate.Location = new System.Drawing.Point(786, 122);
            this.btn_Allocate.Name = "btn_Allocate";
            this.btn_Allocate.Size = new System.Drawing.Size(75, 23);
            this.btn_Allocate.TabIndex = 23;
            this.btn_Allocate.Text = "Allocate";
            this.btn_Allocate.UseVisualStyleBackColor = true;
            this.btn_Allocate.Click += new System.EventHandler(this.btn_Allocate_Click);
            // 
            // lbl_Remark
            // 
            this.lbl_Remark.AutoSize = true;
            this.lbl_Remark.Location = new System.Drawing.Point(560, 153);
            this.lbl_Remark.Name = "lbl_Remark";
            this.lbl_Remark.Size = new System.Drawing.Size(49, 13);
            this.lbl_Remark.TabIndex = 24;
            this.lbl_Remark.Text = "Remarks";
            // 
            // rtxt_Remarks
            // 
            this.rtxt_Remarks.Location = new System.Drawing.Point(660, 150);
            this.rtxt_Remarks.Name = "rtxt_Remarks";
            this.rtxt_Remarks.Size = new System.Drawing.Size(300, 45);
            this.rtxt_Remarks.TabIndex = 25;
            this.rtxt_Remarks.Text = "";
            // 
            // Chk_Cancelled
            // 
            this.Chk_Cancelled.AutoSize = true;
            this.Chk_Cancelled.Location = new System.Drawing.Point(110, 179);
            this.Chk_Cancelled.Name = "Chk_Cancelled";
            this.Chk_Cancelled.Size = new System.Drawing.Size(73, 17);
            this.Chk_Cancelled.TabIndex = 26;
            this.Chk_Cancelled.Text = "Cancelled";
            this.Chk_Cancelled.UseVisualStyleBackColor = true;
            this.Chk_Cancelled.Visible = false;
            // 
            // btn_ReceiptAuditTrail
            // 
            this.btn_ReceiptAuditTrail.Location = new System.Drawing.Point(230, 176);
            this.btn_ReceiptAuditTrail.Name = "btn_ReceiptAuditTrail";
            this.btn_ReceiptAuditTrail.Size = new System.Drawing.Size(75, 23);
            this.btn_ReceiptAuditTrail.TabIndex = 27;
            this.btn_ReceiptAuditTrail.Text = "AuditTrail";
            this.btn_ReceiptAuditTrail.UseVisualStyleBackColor = true;
            this.btn_ReceiptAuditTrail.Click += new System.EventHandler(this.btn_ReceiptAuditTrail_Click);
            // 
            // txt_RvId
            // 
            this.txt_RvId.Location = new System.Drawing.Point(3, 211);
            this.txt_RvId.Name = "txt_RvId";
            this.txt_RvId.Size = new System.Drawing.Size(75, 20);
            this.txt_RvId.TabIndex = 28;
            this.txt_RvId.Visible = false;
            // 
            // dgv_Receipt
            // 
            this.dgv_Receipt.AllowUserToAddRows = false;
            this.dgv_Receipt.AllowUserToDeleteRows = false;
            this.dgv_Receipt.AllowUserToResizeRows = false;
            this.dgv_Receipt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_Receipt.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgv_Receipt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Receipt.Location = new System.Drawing.Point(12, 210);
            this.dgv_Receipt.Name = "dgv_Receipt";
            this.dgv_Receipt.RowHeadersWidth = 24;
            this.dgv_Receipt.Size = new System.Drawing.Size(1076, 340);
            this.dgv_Receipt.TabIndex = 29;
            this.dgv_Receipt.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Receipt_CellEndEdit);
            this.dgv_Receipt.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_Receipt_DataError);
            this.dgv_Receipt.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_Receipt_EditingControlShowing);
            // 
            // pnl_RowNo
            // 
            this.pnl_RowNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_RowNo.Controls.Add(this.lbl_GridTotal);
            this.pnl_RowNo.Controls.Add(this.lbl_NumOfRows);
            this.pnl_RowNo.Location = new System.Drawing.Point(12, 556);
            this.pnl_RowNo.Name = "pnl_RowNo";
            this.pnl_RowNo.Size = new System.Drawing.Size(1076, 25);
            this.pnl_RowNo.TabIndex = 30;
            // 
            // lbl_NumOfRows
            // 
            this.lbl_NumOfRows.AutoSize = true;
            this.lbl_NumOfRows.Location = new System.Drawing.Point(3, 6);
            this.lbl_NumOfRows.Name = "lbl_NumOfRows";
            this.lbl_NumOfRows.Size = new System.Drawing.Size(44, 13);
            this.lbl_NumOfRows.TabIndex = 0;
            this.lbl_NumOfRows.Text = "0 Row(s)";
            // 
            // lbl_GridTotal
            // 
            this.lbl_GridTotal.AutoSize = true;
            this.lbl_GridTotal.Location = new System.Drawing.Point(200, 6);
            this.lbl_GridTotal.Name = "lbl_GridTotal";
            this.lbl_GridTotal.Size = new System.Drawing.Size(0, 13);
            this.lbl_GridTotal.TabIndex = 1;
            // 
            // err_Receipt
            // 
            this.err_Receipt.ContainerControl = this;
            // 
            // frm_Receipt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(1100, 592);
            this.Controls.Add(this.pnl_RowNo);
            this.Controls.Add(this.dgv_Receipt);
            this.Controls.Add(this.txt_RvId);
            this.Controls.Add(this.btn_ReceiptAuditTrail);
            this.Controls.Add(this.Chk_Cancelled);
            this.Controls.Add(this.rtxt_Remarks);
            this.Controls.Add(this.lbl_Remark);
            this.Controls.Add(this.btn_Allocate);
            this.Controls.Add(this.txt_Amount);
            this.Controls.Add(this.lbl_Amount);
            this.Controls.Add(this.cmb_ChequeBank);
            this.Controls.Add(this.lbl_ChequeBank);
            this.Controls.Add(this.dtp_ChequeDate);
            this.Controls.Add(this.lbl_ChequeDate);
            this.Controls.Add(this.txt_Cheque);
            this.Controls.Add(this.lbl_Cheque);
            this.Controls.Add(this.cmb_Account);
            this.Controls.Add(this.lbl_Account);
            this.Controls.Add(this.cmb_Mode);
            this.Controls.Add(this.lbl_Mode);
            this.Controls.Add(this.btn_GetData);
            this.Controls.Add(this.btn_Search);
            this.Controls.Add(this.cmb_InvoiceTo);
            this.Controls.Add(this.lbl_InvoiceTo);
            this.Controls.Add(this.cmb_ReceiptBy);
            this.Controls.Add(this.lbl_ReceiptBy);
            this.Controls.Add(this.dtp_ReceiptDate);
            this.Controls.Add(this.lbl_Date);
            this.Controls.Add(this.lbl_LastReceiptNo);
            this.Controls.Add(this.lbl_ReceiptNoValue);
            this.Controls.Add(this.lbl_ReceiptNo);
            this.Name = "frm_Receipt";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Receipt";
            this.Activated += new System.EventHandler(this.frm_Receipt_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Receipt_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_Receipt_FormClosed);
            this.Load += new System.EventHandler(this.frm_Receipt_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Receipt)).EndInit();
            this.pnl_RowNo.ResumeLayout(false);
            this.pnl_RowNo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.err_Receipt)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_ReceiptNo;
        private System.Windows.Forms.Label lbl_ReceiptNoValue;
        private System.Windows.Forms.Label lbl_LastReceiptNo;
        private System.Windows.Forms.Label lbl_Date;
        private System.Windows.Forms.DateTimePicker dtp_ReceiptDate;
        private System.Windows.Forms.Label lbl_ReceiptBy;
        private System.Windows.Forms.ComboBox cmb_ReceiptBy;
        private System.Windows.Forms.Label lbl_InvoiceTo;
        private System.Windows.Forms.ComboBox cmb_InvoiceTo;
        private System.Windows.Forms.Button btn_Search;
        private System.Windows.Forms.Button btn_GetData;
        private System.Windows.Forms.Label lbl_Mode;
        private System.Windows.Forms.ComboBox cmb_Mode;
        private System.Windows.Forms.Label lbl_Account;
        private System.Windows.Forms.ComboBox cmb_Account;
        private System.Windows.Forms.Label lbl_Cheque;
        private System.Windows.Forms.TextBox txt_Cheque;
        private System.Windows.Forms.Label lbl_ChequeDate;
        private System.Windows.Forms.DateTimePicker dtp_ChequeDate;
        private System.Windows.Forms.Label lbl_ChequeBank;
        private System.Windows.Forms.ComboBox cmb_ChequeBank;
        private System.Windows.Forms.Label lbl_Amount;
        private System.Windows.Forms.TextBox txt_Amount;
        private System.Windows.Forms.Button btn_Allocate;
        private System.Windows.Forms.Label lbl_Remark;
        private System.Windows.Forms.RichTextBox rtxt_Remarks;
        private System.Windows.Forms.CheckBox Chk_Cancelled;
        private System.Windows.Forms.Button btn_ReceiptAuditTrail;
        private System.Windows.Forms.TextBox txt_RvId;
        private System.Windows.Forms.DataGridView dgv_Receipt;
        private System.Windows.Forms.Panel pnl_RowNo;
        private System.Windows.Forms.Label lbl_NumOfRows;
        private System.Windows.Forms.Label lbl_GridTotal;
        private System.Windows.Forms.ErrorProvider err_Receipt;
    }
}
