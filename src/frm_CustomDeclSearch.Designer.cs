namespace TELSATOR
{
    partial class frm_CustomDeclSearch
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
            this.lbl_NumOfRows = new System.Windows.Forms.Label();
            this.dgv_custom = new System.Windows.Forms.DataGridView();
            this._extender = new GridViewExtensions.DataGridFilterExtender(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_custom)).BeginInit();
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
            // dgv_custom
            // 
            this.dgv_custom.AllowUserToAddRows = false;
            this.dgv_custom.AllowUserToDeleteRows = false;
            this.dgv_custom.AllowUserToOrderColumns = true;
            this.dgv_custom.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_custom.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgv_custom.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_custom.Location = new System.Drawing.Point(9, 37);
            this.dgv_custom.MultiSelect = false;
            this.dgv_custom.Name = "dgv_custom";
            this.dgv_custom.ReadOnly = true;
            this.dgv_custom.RowHeadersVisible = false;
            this.dgv_custom.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_custom.Size = new System.Drawing.Size(565, 539);
            this.dgv_custom.TabIndex = 22;
            this.dgv_custom.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_custom_CellContentDoubleClick);
            // 
            // _extender
            // 
            this._extender.DataGridView = this.dgv_custom;
            // 
            // frm_CustomDeclSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(583, 585);
            this.Controls.Add(this.lbl_NumOfRows);
            this.Controls.Add(this.dgv_custom);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_CustomDeclSearch";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Custom Declaration Search";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_CustomDeclSearch_FormClosed);
            this.Load += new System.EventHandler(this.frm_CustomDeclSearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_custom)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgv_custom;
        private GridViewExtensions.DataGridFilterExtender _extender;
        private System.Windows.Forms.Label lbl_NumOfRows;
    }
}
