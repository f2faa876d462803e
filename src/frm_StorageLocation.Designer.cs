namespace TELSATOR
{
    partial class frm_StorageLocation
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbl_storageCode = new System.Windows.Forms.Label();
            this.lbl_storageLoc = new System.Windows.Forms.Label();
            this.txt_storageCode = new System.Windows.Forms.TextBox();
            this.txt_storageLoc = new System.Windows.Forms.TextBox();
            this.err_StorageLoc = new System.Windows.Forms.ErrorProvider(this.components);
            this.chk_inactive = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.err_StorageLoc)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_storageCode
            // 
            this.lbl_storageCode.AutoSize = true;
            this.lbl_storageCode.Location = new System.Drawing.Point(13, 13);
            this.lbl_storageCode.Name = "lbl_storageCode";
            this.lbl_storageCode.Size = new System.Drawing.Size(32, 13);
            this.lbl_storageCode.TabIndex = 0;
            this.lbl_storageCode.Text = "Code";
            // 
            // lbl_storageLoc
            // 
            this.lbl_storageLoc.AutoSize = true;
            this.lbl_storageLoc.Location = new System.Drawing.Point(12, 35);
            this.lbl_storageLoc.Name = "lbl_storageLoc";
            this.lbl_storageLoc.Size = new System.Drawing.Size(88, 13);
            this.lbl_storageLoc.TabIndex = 1;
            this.lbl_storageLoc.Text = "Storage Location";
            // 
            // txt_storageCode
            // 
            this.txt_storageCode.Enabled = false;
            this.txt_storageCode.Location = new System.Drawing.Point(105, 6);
            this.txt_storageCode.Name = "txt_storageCode";
            this.txt_storageCode.Size = new System.Drawing.Size(109, 20);
            this.txt_storageCode.TabIndex = 2;
            // 
            // txt_storageLoc
            // 
            this.txt_storageLoc.CausesValidation = false;
            this.txt_storageLoc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_storageLoc.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_storageLoc.Location = new System.Drawing.Point(105, 29);
            this.txt_storageLoc.Name = "txt_storageLoc";
            this.txt_storageLoc.Size = new System.Drawing.Size(250, 20);
            this.txt_storageLoc.TabIndex = 3;
            // 
            // err_StorageLoc
            // 
            this.err_StorageLoc.ContainerControl = this;
            // 
            // chk_inactive
            // 
            this.chk_inactive.AutoSize = true;
            this.chk_inactive.Location = new System.Drawing.Point(105, 56);
            this.chk_inactive.Name = "chk_inactive";
            this.chk_inactive.Size = new System.Drawing.Size(64, 17);
            this.chk_inactive.TabIndex = 4;
            this.chk_inactive.Text = "Inactive";
            this.chk_inactive.UseVisualStyleBackColor = true;
            // 
            // frm_StorageLocation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(495, 335);
            this.Controls.Add(this.chk_inactive);
            this.Controls.Add(this.txt_storageLoc);
            this.Controls.Add(this.txt_storageCode);
            this.Controls.Add(this.lbl_storageLoc);
            this.Controls.Add(this.lbl_storageCode);
            this.Name = "frm_StorageLocation";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Storage Location";
            this.Activated += new System.EventHandler(this.frm_StorageLocation_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_StorageLocation_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_StorageLocation_FormClosed);
            this.Load += new System.EventHandler(this.frm_StorageLocation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.err_StorageLoc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl_storageCode;
        private System.Windows.Forms.Label lbl_storageLoc;
        private System.Windows.Forms.ErrorProvider err_StorageLoc;
        public System.Windows.Forms.TextBox txt_storageCode;
        public System.Windows.Forms.TextBox txt_storageLoc;
        private System.Windows.Forms.CheckBox chk_inactive;
    }
}
