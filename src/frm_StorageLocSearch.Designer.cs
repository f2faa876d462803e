namespace TELSATOR
{
    partial class frm_StorageLocSearch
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
            this.dgv_StorageLocSearch = new System.Windows.Forms.DataGridView();
            this._extender = new GridViewExtensions.DataGridFilterExtender(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_StorageLocSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_NumOfRows
            // 
            this.lbl_NumOfRows.AutoSize = true;
            this.lbl_NumOfRows.BackColor = System.Drawing.Color.Transparent;
            this.lbl_NumOfRows.Font = new System.Drawing.Font("Tahoma", 14F);
            this.lbl_NumOfRows.ForeColor = System.Drawing.Color.Black;
            this.lbl_NumOfRows.Location = new System.Drawing.Point(353, 12);
            this.lbl_NumOfRows.Name = "lbl_NumOfRows";
            this.lbl_NumOfRows.Size = new System.Drawing.Size(51, 22);
            this.lbl_NumOfRows.TabIndex = 24;
            this.lbl_NumOfRows.Text = "0 Row";
            // 
            // dgv_StorageLocSearch
            // 
            this.dgv_StorageLocSearch.AllowUserToAddRows = false;
            this.dgv_StorageLocSearch.AllowUserToDeleteRows = false;
            this.dgv_StorageLocSearch.AllowUserToOrderColumns = true;
            this.dgv_StorageLocSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_StorageLocSearch.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgv_StorageLocSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_StorageLocSearch.Location = new System.Drawing.Point(9, 37);
            this.dgv_StorageLocSearch.MultiSelect = false;
            this.dgv_StorageLocSearch.Name = "dgv_StorageLocSearch";
            this.dgv_StorageLocSearch.ReadOnly = true;
            this.dgv_StorageLocSearch.RowHeadersVisible = false;
            this.dgv_StorageLocSearch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_StorageLocSearch.Size = new System.Drawing.Size(465, 539);
            this.dgv_StorageLocSearch.TabIndex = 22;
            this.dgv_StorageLocSearch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_StorageLocSearch_CellDoubleClick);
            // 
            // _extender
            // 
            this._extender.DataGridView = this.dgv_StorageLocSearch;
            // 
            // frm_StorageLocSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(483, 585);
            this.Controls.Add(this.lbl_NumOfRows);
            this.Controls.Add(this.dgv_StorageLocSearch);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_StorageLocSearch";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Storage Location Search";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_StorageLocSearch_FormClosed);
            this.Load += new System.EventHandler(this.frm_StorageLocSearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_StorageLocSearch)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
