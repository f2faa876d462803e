namespace TELSATOR
{
    partial class frm_CountriesSearch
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
            this.dgv_Country = new System.Windows.Forms.DataGridView();
            this.lbl_NumOfRows = new System.Windows.Forms.Label();
            this._extender = new GridViewExtensions.DataGridFilterExtender(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Country)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv_Country
            // 
            this.dgv_Country.AllowUserToAddRows = false;
            this.dgv_Country.AllowUserToDeleteRows = false;
            this.dgv_Country.AllowUserToOrderColumns = true;
            this.dgv_Country.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgv_Country.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv_Country.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            this.dgv_Country.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_Country.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgv_Country.Location = new System.Drawing.Point(0, 0);
            this.dgv_Country.MultiSelect = false;
            this.dgv_Country.Name = "dgv_Country";
            this.dgv_Country.ReadOnly = true;
            this.dgv_Country.RowHeadersVisible = false;
            this.dgv_Country.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Country.ShowRowErrors = false;
            this.dgv_Country.Size = new System.Drawing.Size(435, 198);
            this.dgv_Country.TabIndex = 0;
            this.dgv_Country.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Country_CellDoubleClick);
            // 
            // lbl_NumOfRows
            // 
            this.lbl_NumOfRows.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_NumOfRows.AutoSize = true;
            this.lbl_NumOfRows.Location = new System.Drawing.Point(9, 206);
            this.lbl_NumOfRows.Name = "lbl_NumOfRows";
            this.lbl_NumOfRows.Size = new System.Drawing.Size(64, 13);
            this.lbl_NumOfRows.TabIndex = 1;
            this.lbl_NumOfRows.Text = "Row Number";
            // 
            // _extender
            // 
            this._extender.DataGridView = this.dgv_Country;
            this._extender.FilterFactoryType = GridViewExtensions.GridFilterFactoryType.DefaultGridFilterFactory;
            // 
            // frm_CountriesSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.ClientSize = new System.Drawing.Size(435, 222);
            this.Controls.Add(this.lbl_NumOfRows);
            this.Controls.Add(this.dgv_Country);
            this.Text = "Country";
            this.Load += new System.EventHandler(this.frm_CountriesSearch_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_CountriesSearch_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Country)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgv_Country;
        private GridViewExtensions.DataGridFilterExtender _extender;
        private System.Windows.Forms.Label lbl_NumOfRows;
        private System.Windows.Forms.BindingSource _source;
    }
}
