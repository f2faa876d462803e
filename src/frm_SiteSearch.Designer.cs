namespace TELSATOR
{
    partial class frm_SiteSearch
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
            this.dgv_Site = new System.Windows.Forms.DataGridView();
            this._extender = new GridViewExtensions.DataGridFilterExtender(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Site)).BeginInit();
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
            // dgv_Site
            // 
            this.dgv_Site.AllowUserToAddRows = false;
            this.dgv_Site.AllowUserToDeleteRows = false;
            this.dgv_Site.AllowUserToOrderColumns = true;
            this.dgv_Site.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_Site.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgv_Site.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Site.Location = new System.Drawing.Point(9, 37);
            this.dgv_Site.MultiSelect = false;
            this.dgv_Site.Name = "dgv_Site";
            this.dgv_Site.ReadOnly = true;
            this.dgv_Site.RowHeadersVisible = false;
            this.dgv_Site.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Site.Size = new System.Drawing.Size(565, 539);
            this.dgv_Site.TabIndex = 22;
            this.dgv_Site.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Site_CellDoubleClick);
            // 
            // _extender
            // 
            this._extender.DataGridView = this.dgv_Site;
            // 
            // frm_SiteSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(583, 585);
            this.Controls.Add(this.lbl_NumOfRows);
            this.Controls.Add(this.dgv_Site);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_SiteSearch";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Site Search";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_SiteSearch_FormClosed);
            this.Load += new System.EventHandler(this.frm_SiteSearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Site)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
