namespace TELSATOR
{
    partial class frm_ReceiptFromBank
    {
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
            this.dgv_ReceiptFrom = new System.Windows.Forms.DataGridView();
            this._extender = new GridViewExtensions.DataGridFilterExtender(this.components);
            this.pnl_RowNo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_ReceiptFrom)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_RowNo
            // 
            this.pnl_RowNo.Controls.Add(this.lbl_NumOfRows);
            this.pnl_RowNo.Location = new System.Drawing.Point(293, 6);
            this.pnl_RowNo.Name = "pnl_RowNo";
            this.pnl_RowNo.Size = new System.Drawing.Size(180, 28);
            this.pnl_RowNo.TabIndex = 23;
            // 
            // lbl_NumOfRows
            // 
            this.lbl_NumOfRows.AutoSize = true;
            this.lbl_NumOfRows.BackColor = System.Drawing.Color.Transparent;
            this.lbl_NumOfRows.Font = new System.Drawing.Font("Tahoma", 14F);
            this.lbl_NumOfRows.ForeColor = System.Drawing.Color.Black;
            this.lbl_NumOfRows.Location = new System.Drawing.Point(3, 3);
            this.lbl_NumOfRows.Name = "lbl_NumOfRows";
            this.lbl_NumOfRows.Size = new System.Drawing.Size(51, 22);
            this.lbl_NumOfRows.TabIndex = 24;
            this.lbl_NumOfRows.Text = "0 Row";
            // 
            // dgv_ReceiptFrom
            // 
            this.dgv_ReceiptFrom.AllowUserToAddRows = false;
            this.dgv_ReceiptFrom.AllowUserToDeleteRows = false;
            this.dgv_ReceiptFrom.AllowUserToOrderColumns = true;
            this.dgv_ReceiptFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_ReceiptFrom.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgv_ReceiptFrom.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_ReceiptFrom.Location = new System.Drawing.Point(9, 37);
            this.dgv_ReceiptFrom.MultiSelect = false;
            this.dgv_ReceiptFrom.Name = "dgv_ReceiptFrom";
            this.dgv_ReceiptFrom.ReadOnly = true;
            this.dgv_ReceiptFrom.RowHeadersVisible = false;
            this.dgv_ReceiptFrom.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_ReceiptFrom.Size = new System.Drawing.Size(465, 539);
            this.dgv_ReceiptFrom.TabIndex = 22;
            this.dgv_ReceiptFrom.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_ReceiptFrom_CellDoubleClick);
            // 
            // _extender
            // 
            this._extender.DataGridView = this.dgv_ReceiptFrom;
            // 
            // frm_ReceiptFromBank
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(483, 585);
            this.Controls.Add(this.pnl_RowNo);
            this.Controls.Add(this.dgv_ReceiptFrom);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_ReceiptFromBank";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Receipt From";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_ReceiptFromBank_FormClosed);
            this.Load += new System.EventHandler(this.frm_ReceiptFromBank_Load);
            this.pnl_RowNo.ResumeLayout(false);
            this.pnl_RowNo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_ReceiptFrom)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
