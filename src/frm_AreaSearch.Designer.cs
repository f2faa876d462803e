namespace TELSATOR
{
    partial class frm_AreaSearch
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_AreaSearch));
            this.dgv_Area = new System.Windows.Forms.DataGridView();
            this.lbl_NumOfRows = new System.Windows.Forms.Label();
            this._extender = new GridViewExtensions.DataGridFilterExtender(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Area)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv_Area
            // 
            this.dgv_Area.AllowUserToAddRows = false;
            this.dgv_Area.AllowUserToDeleteRows = false;
            this.dgv_Area.AllowUserToOrderColumns = true;
            this.dgv_Area.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_Area.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgv_Area.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(237)))), ((int)(((byte)(200)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 12F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(195)))), ((int)(((byte)(23)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Area.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Area.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Area.Location = new System.Drawing.Point(8, 37);
            this.dgv_Area.Name = "dgv_Area";
            this.dgv_Area.ReadOnly = true;
            this.dgv_Area.RowHeadersVisible = false;
            this.dgv_Area.RowHeadersWidth = 180;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 12F);
            this.dgv_Area.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Area.RowTemplate.Height = 26;
            this.dgv_Area.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Area.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Area.Size = new System.Drawing.Size(465, 641);
            this.dgv_Area.TabIndex = 22;
            this.dgv_Area.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Area_CellDoubleClick);
            // 
            // lbl_NumOfRows
            // 
            this.lbl_NumOfRows.AutoSize = true;
            this.lbl_NumOfRows.BackColor = System.Drawing.Color.Transparent;
            this.lbl_NumOfRows.Font = new System.Drawing.Font("Tahoma", 14F);
            this.lbl_NumOfRows.ForeColor = System.Drawing.Color.Black;
            this.lbl_NumOfRows.Location = new System.Drawing.Point(354, 13);
            this.lbl_NumOfRows.Name = "lbl_NumOfRows";
            this.lbl_NumOfRows.Size = new System.Drawing.Size(51, 22);
            this.lbl_NumOfRows.TabIndex = 25;
            this.lbl_NumOfRows.Text = "0 Row";
            // 
            // _extender
            // 
            this._extender.DataGridView = this.dgv_Area;
            // 
            // frm_AreaSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(483, 685);
            this.Controls.Add(this.lbl_NumOfRows);
            this.Controls.Add(this.dgv_Area);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_AreaSearch";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Area Search";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_AreaSearch_FormClosed);
            this.Load += new System.EventHandler(this.frm_AreaSearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Area)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_NumOfRows;
        private System.Windows.Forms.DataGridView dgv_Area;
        private GridViewExtensions.DataGridFilterExtender _extender;
    }
}
