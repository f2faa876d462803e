namespace TELSATOR
{
    partial class frm_InvoiceAuditTrail
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.btn_ExportAuditTrail = new System.Windows.Forms.Button();
            this.dg_AuditTrail = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_AuditTrail)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_ExportAuditTrail
            // 
            this.btn_ExportAuditTrail.Location = new System.Drawing.Point(693, 36);
            this.btn_ExportAuditTrail.Name = "btn_ExportAuditTrail";
            this.btn_ExportAuditTrail.Size = new System.Drawing.Size(157, 23);
            this.btn_ExportAuditTrail.TabIndex = 3;
            this.btn_ExportAuditTrail.Text = "Export To Excel";
            this.btn_ExportAuditTrail.UseVisualStyleBackColor = true;
            this.btn_ExportAuditTrail.Click += new System.EventHandler(this.btn_ExportAuditTrail_Click);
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
            // frm_InvoiceAuditTrail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1013, 377);
            this.Controls.Add(this.btn_ExportAuditTrail);
            this.Controls.Add(this.dg_AuditTrail);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frm_InvoiceAuditTrail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frm_InvoiceAuditTrail";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_AuditTrail)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.Button btn_ExportAuditTrail;
        private System.Windows.Forms.DataGridView dg_AuditTrail;
    }
}
