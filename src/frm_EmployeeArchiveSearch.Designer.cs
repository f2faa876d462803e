namespace TELSATOR
{
    partial class frm_EmployeeArchiveSearch
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grp_AccSearch = new System.Windows.Forms.GroupBox();
            this.lbl_Employee = new System.Windows.Forms.Label();
            this.txt_Employee = new System.Windows.Forms.TextBox();
            this.chk_Active = new System.Windows.Forms.CheckBox();
            this.chk_Inactive = new System.Windows.Forms.CheckBox();
            this.lbl_GetTop = new System.Windows.Forms.Label();
            this.txt_TopN = new System.Windows.Forms.TextBox();
            this.lbl_GetTop2 = new System.Windows.Forms.Label();
            this.btn_Search = new System.Windows.Forms.Button();
            this.btn_ExpToExcl = new System.Windows.Forms.Button();
            this.btn_Close = new System.Windows.Forms.Button();
            this.pnl_RowNo = new System.Windows.Forms.Panel();
            this.lbl_NumOfRows = new System.Windows.Forms.Label();
            this.dgv_Employees = new System.Windows.Forms.DataGridView();
            this._extender = new GridViewExtensions.DataGridFilterExtender(this.components);
            this.grp_AccSearch.SuspendLayout();
            this.pnl_RowNo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Employees)).BeginInit();
            this.SuspendLayout();
            // 
            // grp_AccSearch
            // 
            this.grp_AccSearch.Controls.Add(this.pnl_RowNo);
            this.grp_AccSearch.Controls.Add(this.btn_Close);
            this.grp_AccSearch.Controls.Add(this.btn_ExpToExcl);
            this.grp_AccSearch.Controls.Add(this.btn_Search);
            this.grp_AccSearch.Controls.Add(this.lbl_GetTop2);
            this.grp_AccSearch.Controls.Add(this.txt_TopN);
            this.grp_AccSearch.Controls.Add(this.lbl_GetTop);
            this.grp_AccSearch.Controls.Add(this.chk_Inactive);
            this.grp_AccSearch.Controls.Add(this.chk_Active);
            this.grp_AccSearch.Controls.Add(this.txt_Employee);
            this.grp_AccSearch.Controls.Add(this.lbl_Employee);
            this.grp_AccSearch.Location = new System.Drawing.Point(6, 3);
            this.grp_AccSearch.Name = "grp_AccSearch";
            this.grp_AccSearch.Size = new System.Drawing.Size(1060, 84);
            this.grp_AccSearch.TabIndex = 0;
            this.grp_AccSearch.Text = "Search";
            // 
            // lbl_Employee
            // 
            this.lbl_Employee.AutoSize = true;
            this.lbl_Employee.Location = new System.Drawing.Point(12, 24);
            this.lbl_Employee.Name = "lbl_Employee";
            this.lbl_Employee.TabIndex = 1;
            this.lbl_Employee.Text = "Employee";
            // 
            // txt_Employee
            // 
            this.txt_Employee.Location = new System.Drawing.Point(100, 20);
            this.txt_Employee.Name = "txt_Employee";
            this.txt_Employee.Size = new System.Drawing.Size(220, 20);
            this.txt_Employee.TabIndex = 2;
            // 
            // chk_Active
            // 
            this.chk_Active.AutoSize = true;
            this.chk_Active.Location = new System.Drawing.Point(100, 52);
            this.chk_Active.Name = "chk_Active";
            this.chk_Active.TabIndex = 3;
            this.chk_Active.Text = "Active";
            // 
            // chk_Inactive
            // 
            this.chk_Inactive.AutoSize = true;
            this.chk_Inactive.Location = new System.Drawing.Point(180, 52);
            this.chk_Inactive.Name = "chk_Inactive";
            this.chk_Inactive.TabIndex = 4;
            this.chk_Inactive.Text = "Inactive";
            // 
            // lbl_GetTop
            // 
            this.lbl_GetTop.AutoSize = true;
            this.lbl_GetTop.Location = new System.Drawing.Point(340, 24);
            this.lbl_GetTop.Name = "lbl_GetTop";
            this.lbl_GetTop.TabIndex = 5;
            this.lbl_GetTop.Text = "top";
            // 
            // txt_TopN
            // 
            this.txt_TopN.Location = new System.Drawing.Point(370, 20);
            this.txt_TopN.MaxLength = 9;
            this.txt_TopN.Name = "txt_TopN";
            this.txt_TopN.Size = new System.Drawing.Size(40, 20);
            this.txt_TopN.TabIndex = 6;
            this.txt_TopN.Text = "100";
            this.txt_TopN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_TopN.Leave += new System.EventHandler(this.txt_TopN_Leave);
            this.txt_TopN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_TopN_KeyPress);
            // 
            // lbl_GetTop2
            // 
            this.lbl_GetTop2.AutoSize = true;
            this.lbl_GetTop2.Location = new System.Drawing.Point(414, 24);
            this.lbl_GetTop2.Name = "lbl_GetTop2";
            this.lbl_GetTop2.TabIndex = 7;
            this.lbl_GetTop2.Text = "rows";
            // 
            // btn_Search
            // 
            this.btn_Search.Location = new System.Drawing.Point(540, 20);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(96, 28);
            this.btn_Search.TabIndex = 8;
            this.btn_Search.Text = "&Search";
            this.btn_Search.UseVisualStyleBackColor = true;
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // btn_ExpToExcl
            // 
            this.btn_ExpToExcl.Location = new System.Drawing.Point(642, 20);
            this.btn_ExpToExcl.Name = "btn_ExpToExcl";
            this.btn_ExpToExcl.Size = new System.Drawing.Size(120, 28);
            this.btn_ExpToExcl.TabIndex = 9;
            this.btn_ExpToExcl.Text = "&Export to Excel";
            this.btn_ExpToExcl.UseVisualStyleBackColor = true;
            this.btn_ExpToExcl.Click += new System.EventHandler(this.btn_ExpToExcl_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(952, 20);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(96, 28);
            this.btn_Close.TabIndex = 10;
            this.btn_Close.Text = "&Close";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            this.btn_Close.MouseHover += new System.EventHandler(this.btn_Close_MouseHover);
            // 
            // pnl_RowNo
            // 
            this.pnl_RowNo.Controls.Add(this.lbl_NumOfRows);
            this.pnl_RowNo.Location = new System.Drawing.Point(876, 52);
            this.pnl_RowNo.Name = "pnl_RowNo";
            this.pnl_RowNo.Size = new System.Drawing.Size(184, 32);
            this.pnl_RowNo.TabIndex = 11;
            // 
            // lbl_NumOfRows
            // 
            this.lbl_NumOfRows.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl_NumOfRows.ForeColor = System.Drawing.Color.DarkBlue;
            this.lbl_NumOfRows.Location = new System.Drawing.Point(3, 3);
            this.lbl_NumOfRows.Name = "lbl_NumOfRows";
            this.lbl_NumOfRows.Size = new System.Drawing.Size(176, 24);
            this.lbl_NumOfRows.TabIndex = 12;
            this.lbl_NumOfRows.Text = "0 Row(s)";
            this.lbl_NumOfRows.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgv_Employees
            // 
            this.dgv_Employees.AllowUserToAddRows = false;
            this.dgv_Employees.AllowUserToDeleteRows = false;
            this.dgv_Employees.AllowUserToOrderColumns = true;
            this.dgv_Employees.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_Employees.BackgroundColor = System.Drawing.Color.White;
            this.dgv_Employees.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Employees.Location = new System.Drawing.Point(6, 93);
            this.dgv_Employees.Name = "dgv_Employees";
            this.dgv_Employees.ReadOnly = true;
            this.dgv_Employees.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Employees.Size = new System.Drawing.Size(1060, 545);
            this.dgv_Employees.TabIndex = 13;
            this.dgv_Employees.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Employees_CellDoubleClick);
            this.dgv_Employees.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv_Employees_CellFormatting);
            // 
            // _extender
            // 
            this._extender.DataGridView = this.dgv_Employees;
            // 
            // frm_EmployeeArchiveSearch
            // 
            this.AcceptButton = this.btn_Search;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1073, 644);
            this.Controls.Add(this.dgv_Employees);
            this.Controls.Add(this.grp_AccSearch);
            this.Name = "frm_EmployeeArchiveSearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Employee Archive Search";
            this.Activated += new System.EventHandler(this.frm_EmployeeArchiveSearch_Activated);
            this.Load += new System.EventHandler(this.frm_EmployeeArchiveSearch_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_EmployeeArchiveSearch_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_EmployeeArchiveSearch_FormClosed);
            this.grp_AccSearch.ResumeLayout(false);
            this.grp_AccSearch.PerformLayout();
            this.pnl_RowNo.ResumeLayout(false);
            this.pnl_RowNo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Employees)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
