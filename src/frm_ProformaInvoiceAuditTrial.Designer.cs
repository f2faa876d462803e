namespace TELSATOR
{
    partial class frm_ProformaInvoiceAuditTrial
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
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.dg_AuditTrail = new System.Windows.Forms.DataGridView();
            this.btn_ExportPerformaAuditTrail = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_AuditTrail)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_AuditTrail
            // 
            this.dg_AuditTrail.AllowDrop = true;
            this.dg_AuditTrail.AllowUserToAddRows = false;
            this.dg_AuditTrail.AllowUserToDeleteRows = false;
            this.dg_AuditTrail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_AuditTrail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dg_AuditTrail.Location = new System.Drawing.Point(6, 90);
            this.dg_AuditTrail.Name = "dg_AuditTrail";
            this.dg_AuditTrail.Size = new System.Drawing.Size(1001, 251);
            this.dg_AuditTrail.TabIndex = 2;
            // 
            // btn_ExportPerformaAuditTrail
            // 
            this.btn_ExportPerformaAuditTrail.Location = new System.Drawing.Point(760, 28);
            this.btn_ExportPerformaAuditTrail.Name = "btn_ExportPerformaAuditTrail";
            this.btn_ExportPerformaAuditTrail.Size = new System.Drawing.Size(157, 23);
            this.btn_ExportPerformaAuditTrail.TabIndex = 4;
            this.btn_ExportPerformaAuditTrail.Text = "Export To Excel";
            this.btn_ExportPerformaAuditTrail.UseVisualStyleBackColor = true;
            this.btn_ExportPerformaAuditTrail.Click += new System.EventHandler(this.btn_ExportPerformaAuditTrail_Click);
            // 
            // frm_ProformaInvoiceAuditTrial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1013, 377);
            this.Controls.Add(this.btn_ExportPerformaAuditTrail);
            this.Controls.Add(this.dg_AuditTrail);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_ProformaInvoiceAuditTrial";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frm_ProformaInvoiceAuditTrial";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_AuditTrail)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.DataGridView dg_AuditTrail;
        private System.Windows.Forms.Button btn_ExportPerformaAuditTrail;
    }
}
