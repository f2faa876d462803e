namespace TELSATOR
{
    partial class frm_JobAlert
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
            this.btn_No = new System.Windows.Forms.Button();
            this.btn_Yes = new System.Windows.Forms.Button();
            this.lbl_Message2 = new System.Windows.Forms.Label();
            this.lbl_Message1 = new System.Windows.Forms.Label();
            this.dgv_JobDetails = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_JobDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_No
            // 
            this.btn_No.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_No.Location = new System.Drawing.Point(504, 225);
            this.btn_No.Name = "btn_No";
            this.btn_No.Size = new System.Drawing.Size(75, 23);
            this.btn_No.TabIndex = 2;
            this.btn_No.Text = "No";
            this.btn_No.UseVisualStyleBackColor = true;
            this.btn_No.Click += new System.EventHandler(this.btn_No_Click);
            // 
            // btn_Yes
            // 
            this.btn_Yes.Location = new System.Drawing.Point(423, 225);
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
            this.lbl_Message2.Location = new System.Drawing.Point(328, 201);
            this.lbl_Message2.Name = "lbl_Message2";
            this.lbl_Message2.Size = new System.Drawing.Size(0, 17);
            this.lbl_Message2.TabIndex = 100;
            // 
            // lbl_Message1
            // 
            this.lbl_Message1.AutoSize = true;
            this.lbl_Message1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Message1.ForeColor = System.Drawing.Color.Red;
            this.lbl_Message1.Location = new System.Drawing.Point(371, 180);
            this.lbl_Message1.Name = "lbl_Message1";
            this.lbl_Message1.Size = new System.Drawing.Size(0, 17);
            this.lbl_Message1.TabIndex = 103;
            // 
            // dgv_JobDetails
            // 
            this.dgv_JobDetails.AllowUserToAddRows = false;
            this.dgv_JobDetails.AllowUserToDeleteRows = false;
            this.dgv_JobDetails.AllowUserToResizeRows = false;
            this.dgv_JobDetails.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_JobDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_JobDetails.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv_JobDetails.Location = new System.Drawing.Point(0, 7);
            this.dgv_JobDetails.Name = "dgv_JobDetails";
            this.dgv_JobDetails.ReadOnly = true;
            this.dgv_JobDetails.RowHeadersWidth = 24;
            this.dgv_JobDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_JobDetails.Size = new System.Drawing.Size(1002, 164);
            this.dgv_JobDetails.TabIndex = 104;
            // 
            // frm_JobAlert
            // 
            this.AcceptButton = this.btn_Yes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.CancelButton = this.btn_No;
            this.CausesValidation = false;
            this.ClientSize = new System.Drawing.Size(1003, 254);
            this.Controls.Add(this.dgv_JobDetails);
            this.Controls.Add(this.lbl_Message1);
            this.Controls.Add(this.btn_No);
            this.Controls.Add(this.btn_Yes);
            this.Controls.Add(this.lbl_Message2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_JobAlert";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Alert Window";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_JobAlert_FormClosed);
            this.Load += new System.EventHandler(this.frm_JobAlert_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_JobDetails)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btn_No;
        private System.Windows.Forms.Button btn_Yes;
        private System.Windows.Forms.Label lbl_Message2;
        private System.Windows.Forms.Label lbl_Message1;
        private System.Windows.Forms.DataGridView dgv_JobDetails;
    }
}
