namespace TELSATOR
{
    partial class frm_PaymentAlert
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv_PayDropdown = new System.Windows.Forms.DataGridView();
            this.lbl_NumOfRows = new System.Windows.Forms.Label();
            this._extender = new GridViewExtensions.DataGridFilterExtender(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_PayDropdown)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv_PayDropdown
            // 
            this.dgv_PayDropdown.AllowUserToAddRows = false;
            this.dgv_PayDropdown.AllowUserToDeleteRows = false;
            this.dgv_PayDropdown.AllowUserToOrderColumns = true;
            this.dgv_PayDropdown.AllowUserToResizeRows = false;
            this.dgv_PayDropdown.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_PayDropdown.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_PayDropdown.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_PayDropdown.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv_PayDropdown.Location = new System.Drawing.Point(0, 0);
            this.dgv_PayDropdown.Name = "dgv_PayDropdown";
            this.dgv_PayDropdown.ReadOnly = true;
            this.dgv_PayDropdown.RowHeadersWidth = 24;
            this.dgv_PayDropdown.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.dgv_PayDropdown.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgv_PayDropdown.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_PayDropdown.Size = new System.Drawing.Size(506, 324);
            this.dgv_PayDropdown.TabIndex = 96;
            this.dgv_PayDropdown.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_PayDropdown_CellDoubleClick);
            // 
            // lbl_NumOfRows
            // 
            this.lbl_NumOfRows.AutoSize = true;
            this.lbl_NumOfRows.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_NumOfRows.Location = new System.Drawing.Point(354, 9);
            this.lbl_NumOfRows.Name = "lbl_NumOfRows";
            this.lbl_NumOfRows.Size = new System.Drawing.Size(0, 17);
            this.lbl_NumOfRows.TabIndex = 174;
            // 
            // _extender
            // 
            this._extender.DataGridView = this.dgv_PayDropdown;
            // 
            // frm_PaymentAlert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(506, 324);
            this.Controls.Add(this.lbl_NumOfRows);
            this.Controls.Add(this.dgv_PayDropdown);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_PaymentAlert";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Dropdown List";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_PaymentDropdown_FormClosed);
            this.Load += new System.EventHandler(this.frm_PaymentDropdown_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_PayDropdown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgv_PayDropdown;
        private System.Windows.Forms.Label lbl_NumOfRows;
    }
}
