namespace TELSATOR
{
    partial class frm_IncAccSearch
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbl_NumOfRows = new System.Windows.Forms.Label();
            this.dgv_IncomeAccount = new System.Windows.Forms.DataGridView();
            this._extender = new GridViewExtensions.DataGridFilterExtender(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_IncomeAccount)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_NumOfRows
            // 
            this.lbl_NumOfRows.AutoSize = true;
            this.lbl_NumOfRows.BackColor = System.Drawing.Color.Transparent;
            this.lbl_NumOfRows.Font = new System.Drawing.Font("Tahoma", 14F);
            this.lbl_NumOfRows.ForeColor = System.Drawing.Color.Black;
            this.lbl_NumOfRows.Location = new System.Drawing.Point(653, 12);
            this.lbl_NumOfRows.Name = "lbl_NumOfRows";
            this.lbl_NumOfRows.Size = new System.Drawing.Size(51, 22);
            this.lbl_NumOfRows.TabIndex = 24;
            this.lbl_NumOfRows.Text = "0 Row";
            // 
            // dgv_IncomeAccount
            // 
            this.dgv_IncomeAccount.AllowUserToAddRows = false;
            this.dgv_IncomeAccount.AllowUserToDeleteRows = false;
            this.dgv_IncomeAccount.AllowUserToOrderColumns = true;
            this.dgv_IncomeAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_IncomeAccount.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgv_IncomeAccount.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_IncomeAccount.Location = new System.Drawing.Point(9, 37);
            this.dgv_IncomeAccount.MultiSelect = false;
            this.dgv_IncomeAccount.Name = "dgv_IncomeAccount";
            this.dgv_IncomeAccount.ReadOnly = true;
            this.dgv_IncomeAccount.RowHeadersVisible = false;
            this.dgv_IncomeAccount.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_IncomeAccount.Size = new System.Drawing.Size(765, 539);
            this.dgv_IncomeAccount.TabIndex = 22;
            this.dgv_IncomeAccount.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_IncomeAccount_CellDoubleClick);
            // 
            // _extender
            // 
            this._extender.DataGridView = this.dgv_IncomeAccount;
            // 
            // frm_IncAccSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(783, 585);
            this.Controls.Add(this.lbl_NumOfRows);
            this.Controls.Add(this.dgv_IncomeAccount);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_IncAccSearch";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Income Account Search";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_IncAccSearch_FormClosed);
            this.Load += new System.EventHandler(this.frm_IncAccSearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_IncomeAccount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
