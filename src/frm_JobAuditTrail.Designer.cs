namespace TELSATOR
{
    partial class frm_JobAuditTrail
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
            this.dg_AuditTrail = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dg_AuditTrail)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_AuditTrail
            // 
            this.dg_AuditTrail.AllowUserToAddRows = false;
            this.dg_AuditTrail.AllowUserToDeleteRows = false;
            this.dg_AuditTrail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_AuditTrail.Location = new System.Drawing.Point(2, 12);
            this.dg_AuditTrail.Name = "dg_AuditTrail";
            this.dg_AuditTrail.Size = new System.Drawing.Size(1001, 332);
            this.dg_AuditTrail.TabIndex = 0;
            // 
            // frm_JobAuditTrail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1015, 356);
            this.Controls.Add(this.dg_AuditTrail);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimizeBox = false;
            this.Name = "frm_JobAuditTrail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Job Audit Trail";
            ((System.ComponentModel.ISupportInitialize)(this.dg_AuditTrail)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dg_AuditTrail;
    }
}
