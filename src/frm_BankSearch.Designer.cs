namespace TELSATOR
{
    partial class frm_BankSearch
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
            this.dgv_Bank = new System.Windows.Forms.DataGridView();
            this._extender = new GridViewExtensions.DataGridFilterExtender(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Bank)).BeginInit();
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
            // dgv_Bank
            // 
            this.dgv_Bank.AllowUserToAddRows = false;
            this.dgv_Bank.AllowUserToDeleteRows = false;
            this.dgv_Bank.AllowUserToOrderColumns = true;
            this.dgv_Bank.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_Bank.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgv_Bank.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Bank.Location = new System.Drawing.Point(9, 37);
            this.dgv_Bank.MultiSelect = false;
            this.dgv_Bank.Name = "dgv_Bank";
            this.dgv_Bank.ReadOnly = true;
            this.dgv_Bank.RowHeadersVisible = false;
            this.dgv_Bank.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Bank.Size = new System.Drawing.Size(465, 539);
            this.dgv_Bank.TabIndex = 22;
            this.dgv_Bank.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Bank_CellDoubleClick);
            // 
            // _extender
            // 
            this._extender.DataGridView = this.dgv_Bank;
            // 
            // frm_BankSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(483, 585);
            this.Controls.Add(this.lbl_NumOfRows);
            this.Controls.Add(this.dgv_Bank);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_BankSearch";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Bank Search";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_BankSearch_FormClosed);
            this.Load += new System.EventHandler(this.frm_BankSearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Bank)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_NumOfRows;
        private System.Windows.Forms.DataGridView dgv_Bank;
        private GridViewExtensions.DataGridFilterExtender _extender;
    }
}
