namespace TELSATOR
{
    partial class frm_Carrier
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
            this.lbl_CarrierCode = new System.Windows.Forms.Label();
            this.lbl_Carrier = new System.Windows.Forms.Label();
            this.txt_CarrierCode = new System.Windows.Forms.TextBox();
            this.txt_Carrier = new System.Windows.Forms.TextBox();
            this.chk_inactive = new System.Windows.Forms.CheckBox();
            this.err_Carrier = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.err_Carrier)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_CarrierCode
            // 
            this.lbl_CarrierCode.AutoSize = true;
            this.lbl_CarrierCode.Location = new System.Drawing.Point(13, 13);
            this.lbl_CarrierCode.Name = "lbl_CarrierCode";
            this.lbl_CarrierCode.Size = new System.Drawing.Size(32, 13);
            this.lbl_CarrierCode.TabIndex = 0;
            this.lbl_CarrierCode.Text = "Code";
            // 
            // lbl_Carrier
            // 
            this.lbl_Carrier.AutoSize = true;
            this.lbl_Carrier.Location = new System.Drawing.Point(12, 35);
            this.lbl_Carrier.Name = "lbl_Carrier";
            this.lbl_Carrier.Size = new System.Drawing.Size(37, 13);
            this.lbl_Carrier.TabIndex = 1;
            this.lbl_Carrier.Text = "Carrier";
            // 
            // txt_CarrierCode
            // 
            this.txt_CarrierCode.Enabled = false;
            this.txt_CarrierCode.Location = new System.Drawing.Point(105, 6);
            this.txt_CarrierCode.Name = "txt_CarrierCode";
            this.txt_CarrierCode.Size = new System.Drawing.Size(109, 20);
            this.txt_CarrierCode.TabIndex = 2;
            // 
            // txt_Carrier
            // 
            this.txt_Carrier.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Carrier.Location = new System.Drawing.Point(105, 29);
            this.txt_Carrier.Name = "txt_Carrier";
            this.txt_Carrier.Size = new System.Drawing.Size(250, 20);
            this.txt_Carrier.TabIndex = 3;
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
            // err_Carrier
            // 
            this.err_Carrier.ContainerControl = this;
            // 
            // frm_Carrier
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(495, 335);
            this.Controls.Add(this.chk_inactive);
            this.Controls.Add(this.txt_Carrier);
            this.Controls.Add(this.txt_CarrierCode);
            this.Controls.Add(this.lbl_Carrier);
            this.Controls.Add(this.lbl_CarrierCode);
            this.Name = "frm_Carrier";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Carrier";
            this.Activated += new System.EventHandler(this.frm_Carrier_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Carrier_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_Carrier_FormClosed);
            this.Load += new System.EventHandler(this.frm_Carrier_Load);
            ((System.ComponentModel.ISupportInitialize)(this.err_Carrier)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbl_CarrierCode;
        private System.Windows.Forms.Label lbl_Carrier;
        private System.Windows.Forms.TextBox txt_CarrierCode;
        private System.Windows.Forms.TextBox txt_Carrier;
        private System.Windows.Forms.CheckBox chk_inactive;
        private System.Windows.Forms.ErrorProvider err_Carrier;
    }
}
