namespace TELSATOR
{
    partial class frm_DuplicateChqAlert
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btn_No = new System.Windows.Forms.Button();
            this.btn_Yes = new System.Windows.Forms.Button();
            this.lbl_Message2 = new System.Windows.Forms.Label();
            this.dgv_ChequeDetails2 = new System.Windows.Forms.DataGridView();
            this.lbl_Message1 = new System.Windows.Forms.Label();
            this.dgv_ChequeDetails1 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_ChequeDetails2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_ChequeDetails1)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_No
            // 
            this.btn_No.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_No.Location = new System.Drawing.Point(504, 385);
            this.btn_No.Name = "btn_No";
            this.btn_No.Size = new System.Drawing.Size(75, 23);
            this.btn_No.TabIndex = 2;
            this.btn_No.Text = "No";
            this.btn_No.UseVisualStyleBackColor = true;
            this.btn_No.Click += new System.EventHandler(this.btn_No_Click);
            // 
            // btn_Yes
            // 
            this.btn_Yes.Location = new System.Drawing.Point(423, 385);
            this.btn_Yes.Name = "btn_Yes";
            this.btn_Yes.Size = new System.Drawing.Size(75, 23);
            this.btn_Yes.TabIndex = 0;
            this.btn_Yes.Text = "Yes";
            this.btn_Yes.UseVisualStyleBackColor = true;
            this.btn_Yes.Click += new System.EventHandler(this.btn_Yes_Click);
            // 
            // lbl_Message2
            // 
            this.lbl_Message2.AutoSize = true;
            this.lbl_Message2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Message2.ForeColor = System.Drawing.Color.Red;
            this.lbl_Message2.Location = new System.Drawing.Point(328, 365);
            this.lbl_Message2.Name = "lbl_Message2";
            this.lbl_Message2.Size = new System.Drawing.Size(0, 17);
            this.lbl_Message2.TabIndex = 100;
            // 
            // dgv_ChequeDetails2
            // 
            this.dgv_ChequeDetails2.AllowUserToAddRows = false;
            this.dgv_ChequeDetails2.AllowUserToDeleteRows = false;
            this.dgv_ChequeDetails2.AllowUserToOrderColumns = true;
            this.dgv_ChequeDetails2.AllowUserToResizeRows = false;
            this.dgv_ChequeDetails2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_ChequeDetails2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_ChequeDetails2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_ChequeDetails2.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_ChequeDetails2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv_ChequeDetails2.Location = new System.Drawing.Point(0, 177);
            this.dgv_ChequeDetails2.Name = "dgv_ChequeDetails2";
            this.dgv_ChequeDetails2.ReadOnly = true;
            this.dgv_ChequeDetails2.RowHeadersWidth = 24;
            this.dgv_ChequeDetails2.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv_ChequeDetails2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgv_ChequeDetails2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_ChequeDetails2.Size = new System.Drawing.Size(1002, 164);
            this.dgv_ChequeDetails2.TabIndex = 96;
            this.dgv_ChequeDetails2.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv_ChequeDetails2_CellFormatting);
            this.dgv_ChequeDetails2.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_ChequeDetails2_DataBindingComplete);
            // 
            // lbl_Message1
            // 
            this.lbl_Message1.AutoSize = true;
            this.lbl_Message1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Message1.ForeColor = System.Drawing.Color.Red;
            this.lbl_Message1.Location = new System.Drawing.Point(371, 346);
            this.lbl_Message1.Name = "lbl_Message1";
            this.lbl_Message1.Size = new System.Drawing.Size(0, 17);
            this.lbl_Message1.TabIndex = 103;
            // 
            // dgv_ChequeDetails1
            // 
            this.dgv_ChequeDetails1.AllowUserToAddRows = false;
            this.dgv_ChequeDetails1.AllowUserToDeleteRows = false;
            this.dgv_ChequeDetails1.AllowUserToOrderColumns = true;
            this.dgv_ChequeDetails1.AllowUserToResizeRows = false;
            this.dgv_ChequeDetails1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_ChequeDetails1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_ChequeDetails1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_ChequeDetails1.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_ChequeDetails1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv_ChequeDetails1.Location = new System.Drawing.Point(0, 7);
            this.dgv_ChequeDetails1.Name = "dgv_ChequeDetails1";
            this.dgv_ChequeDetails1.ReadOnly = true;
            this.dgv_ChequeDetails1.RowHeadersWidth = 24;
            this.dgv_ChequeDetails1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv_ChequeDetails1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgv_ChequeDetails1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_ChequeDetails1.Size = new System.Drawing.Size(1002, 164);
            this.dgv_ChequeDetails1.TabIndex = 104;
            this.dgv_ChequeDetails1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv_ChequeDetails1_CellFormatting);
            this.dgv_ChequeDetails1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_ChequeDetails1_DataBindingComplete);
            // 
            // frm_DuplicateChqAlert
            // 
            this.AcceptButton = this.btn_Yes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.CancelButton = this.btn_No;
            this.CausesValidation = false;
            this.ClientSize = new System.Drawing.Size(1003, 414);
            this.Controls.Add(this.dgv_ChequeDetails1);
            this.Controls.Add(this.lbl_Message1);
            this.Controls.Add(this.btn_No);
            this.Controls.Add(this.btn_Yes);
            this.Controls.Add(this.lbl_Message2);
            this.Controls.Add(this.dgv_ChequeDetails2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_DuplicateChqAlert";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Alert Window";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_DuplicateChqAlert_FormClosed);
            this.Load += new System.EventHandler(this.frm_PaymentChqAlert_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_ChequeDetails2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_ChequeDetails1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btn_No;
        private System.Windows.Forms.Button btn_Yes;
        private System.Windows.Forms.Label lbl_Message2;
        private System.Windows.Forms.DataGridView dgv_ChequeDetails2;
        private System.Windows.Forms.Label lbl_Message1;
        private System.Windows.Forms.DataGridView dgv_ChequeDetails1;
    }
}
