using System.ComponentModel;
using System.Windows.Forms;

namespace TELSATOR
{
    partial class frm_ReceiptAuditTrial
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            btn_ExportAuditTrail = new Button();
            dg_AuditTrail = new DataGridView();
            bindingSource1 = new BindingSource(components);
            ((ISupportInitialize)dg_AuditTrail).BeginInit();
            ((ISupportInitialize)bindingSource1).BeginInit();
            SuspendLayout();
            // 
            // btn_ExportAuditTrail
            // 
            btn_ExportAuditTrail.Location = new System.Drawing.Point(759, 31);
            btn_ExportAuditTrail.Name = "btn_ExportAuditTrail";
            btn_ExportAuditTrail.Size = new System.Drawing.Size(157, 23);
            btn_ExportAuditTrail.TabIndex = 6;
            btn_ExportAuditTrail.Text = "Export To Excel";
            btn_ExportAuditTrail.UseVisualStyleBackColor = true;
            btn_ExportAuditTrail.Click += new System.EventHandler(btn_ExportReceiptAuditTrail);
            // 
            // dg_AuditTrail
            // 
            dg_AuditTrail.AllowDrop = true;
            dg_AuditTrail.AllowUserToAddRows = false;
            dg_AuditTrail.AllowUserToDeleteRows = false;
            dg_AuditTrail.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dg_AuditTrail.Cursor = Cursors.Hand;
            dg_AuditTrail.Location = new System.Drawing.Point(5, 93);
            dg_AuditTrail.Name = "dg_AuditTrail";
            dg_AuditTrail.Size = new System.Drawing.Size(1001, 251);
            dg_AuditTrail.TabIndex = 5;
            // 
            // frm_ReceiptAuditTrial
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1011, 375);
            Controls.Add(btn_ExportAuditTrail);
            Controls.Add(dg_AuditTrail);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "frm_ReceiptAuditTrial";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "frm_ReceiptAuditTrial";
            ((ISupportInitialize)dg_AuditTrail).EndInit();
            ((ISupportInitialize)bindingSource1).EndInit();
            ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private Button btn_ExportAuditTrail;
        private DataGridView dg_AuditTrail;
        private BindingSource bindingSource1;
    }
}
