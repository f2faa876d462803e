namespace TELSATOR
{
    partial class frm_DepartmentSearch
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_DepartmentSearch));
            this.lbl_NumOfRows = new System.Windows.Forms.Label();
            this.dgv_Department = new System.Windows.Forms.DataGridView();
            this._extender = new GridViewExtensions.DataGridFilterExtender(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Department)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_NumOfRows
            // 
            this.lbl_NumOfRows.AutoSize = true;
            this.lbl_NumOfRows.BackColor = System.Drawing.Color.Transparent;
            this.lbl_NumOfRows.Font = new System.Drawing.Font("Tahoma", 14F);
            this.lbl_NumOfRows.ForeColor = System.Drawing.Color.Black;
            this.lbl_NumOfRows.Location = new System.Drawing.Point(436, 12);
            this.lbl_NumOfRows.Name = "lbl_NumOfRows";
            this.lbl_NumOfRows.Size = new System.Drawing.Size(51, 22);
            this.lbl_NumOfRows.TabIndex = 23;
            this.lbl_NumOfRows.Text = "0 Row";
            // 
            // dgv_Department
            // 
            this.dgv_Department.AllowUserToAddRows = false;
            this.dgv_Department.AllowUserToDeleteRows = false;
            this.dgv_Department.AllowUserToOrderColumns = true;
            this.dgv_Department.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_Department.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgv_Department.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(237)))), ((int)(((byte)(200)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 12F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(195)))), ((int)(((byte)(23)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Department.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Department.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Department.Location = new System.Drawing.Point(9, 37);
            this.dgv_Department.Name = "dgv_Department";
            this.dgv_Department.ReadOnly = true;
            this.dgv_Department.RowHeadersVisible = false;
            this.dgv_Department.RowHeadersWidth = 180;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 12F);
            this.dgv_Department.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Department.RowTemplate.Height = 26;
            this.dgv_Department.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Department.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Department.Size = new System.Drawing.Size(615, 542);
            this.dgv_Department.TabIndex = 22;
            this.dgv_Department.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Department_CellDoubleClick);
            // 
            // _extender
            // 
            this._extender.DataGridView = this.dgv_Department;
            // 
            // frm_DepartmentSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(633, 585);
            this.Controls.Add(this.lbl_NumOfRows);
            this.Controls.Add(this.dgv_Department);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_DepartmentSearch";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Department Search";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_DepartmentSearch_FormClosed);
            this.Load += new System.EventHandler(this.frm_DepartmentSearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Department)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_NumOfRows;
        private System.Windows.Forms.DataGridView dgv_Department;
        private GridViewExtensions.DataGridFilterExtender _extender;
    }
}
