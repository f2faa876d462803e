namespace TELSATOR
{
    partial class frm_CancelAChequeSearch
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
            this.grp_AccSearch = new System.Windows.Forms.GroupBox();
            this.txt_ChqNo = new System.Windows.Forms.TextBox();
            this.cmb_AccName = new System.Windows.Forms.ComboBox();
            this.btn_ExpToExcl = new System.Windows.Forms.Button();
            this.btn_Preview = new System.Windows.Forms.Button();
            this.txt_BankName = new System.Windows.Forms.TextBox();
            this.btn_Close = new System.Windows.Forms.Button();
            this.lbl_ChqNo = new System.Windows.Forms.Label();
            this.lbl_GetTop2 = new System.Windows.Forms.Label();
            this.txt_TopN = new System.Windows.Forms.TextBox();
            this.lbl_GetTop = new System.Windows.Forms.Label();
            this.btn_Search = new System.Windows.Forms.Button();
            this.lbl_AccName = new System.Windows.Forms.Label();
            this.lbl_NumOfRows = new System.Windows.Forms.Label();
            this.dgv_Cheques = new System.Windows.Forms.DataGridView();
            this.pnl_RowNo = new System.Windows.Forms.Panel();
            this._extender = new GridViewExtensions.DataGridFilterExtender(this.components);
            this.grp_AccSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Cheques)).BeginInit();
            this.SuspendLayout();
            // 
            // grp_AccSearch
            // 
            this.grp_AccSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grp_AccSearch.BackColor = System.Drawing.Color.WhiteSmoke;
            this.grp_AccSearch.Controls.Add(this.txt_ChqNo);
            this.grp_AccSearch.Controls.Add(this.cmb_AccName);
            this.grp_AccSearch.Controls.Add(this.btn_ExpToExcl);
            this.grp_AccSearch.Controls.Add(this.btn_Preview);
            this.grp_AccSearch.Controls.Add(this.txt_BankName);
            this.grp_AccSearch.Controls.Add(this.btn_Close);
            this.grp_AccSearch.Controls.Add(this.lbl_ChqNo);
            this.grp_AccSearch.Controls.Add(this.lbl_GetTop2);
            this.grp_AccSearch.Controls.Add(this.txt_TopN);
            this.grp_AccSearch.Controls.Add(this.lbl_GetTop);
            this.grp_AccSearch.Controls.Add(this.btn_Search);
            this.grp_AccSearch.Controls.Add(this.lbl_AccName);
            this.grp_AccSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp_AccSearch.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.grp_AccSearch.Location = new System.Drawing.Point(0, 0);
            this.grp_AccSearch.Name = "grp_AccSearch";
            this.grp_AccSearch.Size = new System.Drawing.Size(1312, 110);
            this.grp_AccSearch.TabIndex = 0;
            this.grp_AccSearch.TabStop = false;
            this.grp_AccSearch.Text = "   Search  ";
            // 
            // txt_ChqNo
            // 
            this.txt_ChqNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_ChqNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            this.txt_ChqNo.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txt_ChqNo.Location = new System.Drawing.Point(804, 53);
            this.txt_ChqNo.MaxLength = 6;
            this.txt_ChqNo.Name = "txt_ChqNo";
            this.txt_ChqNo.Size = new System.Drawing.Size(130, 26);
            this.txt_ChqNo.TabIndex = 2;
            this.txt_ChqNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_ChqNo_KeyPress);
            // 
            // cmb_AccName
            // 
            this.cmb_AccName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.cmb_AccName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            this.cmb_AccName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_AccName.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmb_AccName.FormattingEnabled = true;
            this.cmb_AccName.Location = new System.Drawing.Point(170, 24);
            this.cmb_AccName.Name = "cmb_AccName";
            this.cmb_AccName.Size = new System.Drawing.Size(336, 26);
            this.cmb_AccName.TabIndex = 0;
            this.cmb_AccName.SelectedIndexChanged += new System.EventHandler(this.cmb_AccName_SelectedIndexChanged);
            // 
            // btn_ExpToExcl
            // 
            this.btn_ExpToExcl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ExpToExcl.BackColor = System.Drawing.Color.Transparent;
            this.btn_ExpToExcl.BackgroundImage = global::TELSATOR.Properties.Resources.btn_green;
            this.btn_ExpToExcl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_ExpToExcl.FlatAppearance.BorderSize = 0;
            this.btn_ExpToExcl.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_ExpToExcl.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_ExpToExcl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ExpToExcl.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btn_ExpToExcl.Location = new System.Drawing.Point(1037, 18);
            this.btn_ExpToExcl.Name = "btn_ExpToExcl";
            this.btn_ExpToExcl.Size = new System.Drawing.Size(135, 35);
            this.btn_ExpToExcl.TabIndex = 5;
            this.btn_ExpToExcl.Text = "Export to Excel";
            this.btn_ExpToExcl.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.btn_ExpToExcl.UseVisualStyleBackColor = false;
            this.btn_ExpToExcl.Click += new System.EventHandler(this.btn_ExpToExcl_Click);
            // 
            // btn_Preview
            // 
            this.btn_Preview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Preview.BackColor = System.Drawing.Color.Transparent;
            this.btn_Preview.BackgroundImage = global::TELSATOR.Properties.Resources.btn_gray;
            this.btn_Preview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Preview.FlatAppearance.BorderSize = 0;
            this.btn_Preview.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_Preview.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_Preview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Preview.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btn_Preview.Location = new System.Drawing.Point(924, 18);
            this.btn_Preview.Name = "btn_Preview";
            this.btn_Preview.Size = new System.Drawing.Size(107, 35);
            this.btn_Preview.TabIndex = 4;
            this.btn_Preview.Text = "Preview";
            this.btn_Preview.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.btn_Preview.UseVisualStyleBackColor = false;
            this.btn_Preview.Click += new System.EventHandler(this.btn_Preview_Click);
            // 
            // txt_BankName
            // 
            this.txt_BankName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_BankName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            this.txt_BankName.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txt_BankName.Location = new System.Drawing.Point(170, 59);
            this.txt_BankName.MaxLength = 50;
            this.txt_BankName.Name = "txt_BankName";
            this.txt_BankName.Size = new System.Drawing.Size(336, 26);
            this.txt_BankName.TabIndex = 1;
            // 
            // btn_Close
            // 
            this.btn_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.btn_Close.BackgroundImage = global::TELSATOR.Properties.Resources.btn_red;
            this.btn_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Close.FlatAppearance.BorderSize = 0;
            this.btn_Close.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_Close.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_Close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Close.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btn_Close.Location = new System.Drawing.Point(1178, 18);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(100, 35);
            this.btn_Close.TabIndex = 6;
            this.btn_Close.Text = "Close";
            this.btn_Close.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.btn_Close.UseVisualStyleBackColor = false;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            this.btn_Close.MouseHover += new System.EventHandler(this.btn_Close_MouseHover);
            // 
            // lbl_ChqNo
            // 
            this.lbl_ChqNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_ChqNo.AutoSize = true;
            this.lbl_ChqNo.Location = new System.Drawing.Point(760, 56);
            this.lbl_ChqNo.Name = "lbl_ChqNo";
            this.lbl_ChqNo.Size = new System.Drawing.Size(38, 18);
            this.lbl_ChqNo.TabIndex = 30;
            this.lbl_ChqNo.Text = "Chq #";
            // 
            // lbl_GetTop2
            // 
            this.lbl_GetTop2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_GetTop2.AutoSize = true;
            this.lbl_GetTop2.Location = new System.Drawing.Point(653, 56);
            this.lbl_GetTop2.Name = "lbl_GetTop2";
            this.lbl_GetTop2.Size = new System.Drawing.Size(55, 18);
            this.lbl_GetTop2.TabIndex = 29;
            this.lbl_GetTop2.Text = "records";
            // 
            // txt_TopN
            // 
            this.txt_TopN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_TopN.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            this.txt_TopN.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txt_TopN.Location = new System.Drawing.Point(617, 53);
            this.txt_TopN.MaxLength = 6;
            this.txt_TopN.Name = "txt_TopN";
            this.txt_TopN.Size = new System.Drawing.Size(35, 26);
            this.txt_TopN.TabIndex = 3;
            this.txt_TopN.Text = "100";
            this.txt_TopN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_TopN_KeyPress);
            this.txt_TopN.Leave += new System.EventHandler(this.txt_TopN_Leave);
            // 
            // lbl_GetTop
            // 
            this.lbl_GetTop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_GetTop.AutoSize = true;
            this.lbl_GetTop.Location = new System.Drawing.Point(567, 56);
            this.lbl_GetTop.Name = "lbl_GetTop";
            this.lbl_GetTop.Size = new System.Drawing.Size(45, 18);
            this.lbl_GetTop.TabIndex = 28;
            this.lbl_GetTop.Text = "Top #";
            // 
            // btn_Search
            // 
            this.btn_Search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Search.BackColor = System.Drawing.Color.Transparent;
            this.btn_Search.BackgroundImage = global::TELSATOR.Properties.Resources.btn_blue;
            this.btn_Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Search.FlatAppearance.BorderSize = 0;
            this.btn_Search.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_Search.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Search.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btn_Search.Location = new System.Drawing.Point(795, 18);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(123, 35);
            this.btn_Search.TabIndex = 3;
            this.btn_Search.Text = "Search";
            this.btn_Search.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.btn_Search.UseVisualStyleBackColor = false;
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // lbl_AccName
            // 
            this.lbl_AccName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_AccName.AutoSize = true;
            this.lbl_AccName.Location = new System.Drawing.Point(78, 27);
            this.lbl_AccName.Name = "lbl_AccName";
            this.lbl_AccName.Size = new System.Drawing.Size(86, 18);
            this.lbl_AccName.TabIndex = 31;
            this.lbl_AccName.Text = "Bank Name";
            // 
            // lbl_NumOfRows
            // 
            this.lbl_NumOfRows.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_NumOfRows.AutoSize = true;
            this.lbl_NumOfRows.BackColor = System.Drawing.Color.Transparent;
            this.lbl_NumOfRows.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lbl_NumOfRows.ForeColor = System.Drawing.Color.White;
            this.lbl_NumOfRows.Location = new System.Drawing.Point(1144, 144);
            this.lbl_NumOfRows.Name = "lbl_NumOfRows";
            this.lbl_NumOfRows.Size = new System.Drawing.Size(51, 22);
            this.lbl_NumOfRows.TabIndex = 24;
            this.lbl_NumOfRows.Text = "0 Row";
            // 
            // dgv_Cheques
            // 
            this.dgv_Cheques.AllowUserToAddRows = false;
            this.dgv_Cheques.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_Cheques.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgv_Cheques.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgv_Cheques.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_Cheques.Location = new System.Drawing.Point(162, 172);
            this.dgv_Cheques.Name = "dgv_Cheques";
            this.dgv_Cheques.ReadOnly = true;
            this.dgv_Cheques.RowHeadersVisible = false;
            this.dgv_Cheques.RowHeadersWidth = 180;
            this.dgv_Cheques.RowTemplate.Height = 70;
            this.dgv_Cheques.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Cheques.Size = new System.Drawing.Size(978, 481);
            this.dgv_Cheques.TabIndex = 22;
            this.dgv_Cheques.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Cheques_CellDoubleClick);
            this.dgv_Cheques.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv_Cheques_CellFormatting);
            this.dgv_Cheques.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_Cheques_DataBindingComplete);
            // 
            // pnl_RowNo
            // 
            this.pnl_RowNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_RowNo.BackgroundImage = global::TELSATOR.Properties.Resources.Row_Number;
            this.pnl_RowNo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnl_RowNo.Location = new System.Drawing.Point(1103, 131);
            this.pnl_RowNo.Name = "pnl_RowNo";
            this.pnl_RowNo.Size = new System.Drawing.Size(180, 35);
            this.pnl_RowNo.TabIndex = 23;
            // 
            // _extender
            // 
            this._extender.DataGridView = this.dgv_Cheques;
            // 
            // frm_CancelAChequeSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::TELSATOR.Properties.Resources.bg_img;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1312, 704);
            this.Controls.Add(this.grp_AccSearch);
            this.Controls.Add(this.lbl_NumOfRows);
            this.Controls.Add(this.pnl_RowNo);
            this.Controls.Add(this.dgv_Cheques);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.Icon = global::TELSATOR.Properties.Resources.TELSATOR;
            this.KeyPreview = true;
            this.Name = "frm_CancelAChequeSearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cancelled Cheque(s) List";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_CancelAChequeSearch_FormClosed);
            this.Load += new System.EventHandler(this.frm_CancelAChequeSearch_Load);
            this.grp_AccSearch.ResumeLayout(false);
            this.grp_AccSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Cheques)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grp_AccSearch;
        private System.Windows.Forms.Button btn_ExpToExcl;
        private System.Windows.Forms.TextBox txt_BankName;
        private System.Windows.Forms.Button btn_Close;
        private System.Windows.Forms.Label lbl_ChqNo;
        private System.Windows.Forms.Label lbl_GetTop2;
        private System.Windows.Forms.TextBox txt_TopN;
        private System.Windows.Forms.Label lbl_GetTop;
        private System.Windows.Forms.Button btn_Search;
        private System.Windows.Forms.ComboBox cmb_AccName;
        private System.Windows.Forms.Label lbl_AccName;
        private System.Windows.Forms.Label lbl_NumOfRows;
        public System.Windows.Forms.DataGridView dgv_Cheques;
        private System.Windows.Forms.Panel pnl_RowNo;
        private GridViewExtensions.DataGridFilterExtender _extender;
        private System.Windows.Forms.TextBox txt_ChqNo;
        private System.Windows.Forms.Button btn_Preview;
    }
}
