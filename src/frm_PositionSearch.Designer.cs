namespace TELSATOR
{
    partial class frm_PositionSearch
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
            this.dgv_Position = new System.Windows.Forms.DataGridView();
            this._extender = new GridViewExtensions.DataGridFilterExtender(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Position)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_NumOfRows
            // 
            this.lbl_NumOfRows.AutoSize = true;
            this.lbl_NumOfRows.BackColor = System.Drawing.Color.Transparent;
            this.lbl_NumOfRows.Font = new System.Drawing.Font("Tahoma", 14F);
            this.lbl_NumOfRows.ForeColor = System.Drawing.Color.Black;
            this.lbl_NumOfRows.Location = new System.Drawing.Point(453, 12);
            this.lbl_NumOfRows.Name = "lbl_NumOfRows";
            this.lbl_NumOfRows.Size = new System.Drawing.Size(51, 22);
            this.lbl_NumOfRows.TabIndex = 24;
            this.lbl_NumOfRows.Text = "0 Row";
            // 
            // dgv_Position
            // 
            this.dgv_Position.AllowUserToAddRows = false;
            this.dgv_Position.AllowUserToDeleteRows = false;
            this.dgv_Position.AllowUserToOrderColumns = true;
            this.dgv_Position.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_Position.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgv_Position.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Position.Location = new System.Drawing.Point(9, 37);
            this.dgv_Position.MultiSelect = false;
            this.dgv_Position.Name = "dgv_Position";
            this.dgv_Position.ReadOnly = true;
            this.dgv_Position.RowHeadersVisible = false;
            this.dgv_Position.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Position.Size = new System.Drawing.Size(565, 539);
            this.dgv_Position.TabIndex = 22;
            this.dgv_Position.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Position_CellDoubleClick);
            // 
            // _extender
            // 
            this._extender.DataGridView = this.dgv_Position;
            // 
            // frm_PositionSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(583, 585);
            this.Controls.Add(this.lbl_NumOfRows);
            this.Controls.Add(this.dgv_Position);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_PositionSearch";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Position Search";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_PositionSearch_FormClosed);
            this.Load += new System.EventHandler(this.frm_PositionSearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Position)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
