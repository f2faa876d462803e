namespace TELSATOR
{
    partial class frm_Site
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
            this.txt_Site = new System.Windows.Forms.TextBox();
            this.txt_SiteCode = new System.Windows.Forms.TextBox();
            this.lbl_SiteCode = new System.Windows.Forms.Label();
            this.lbl_Site = new System.Windows.Forms.Label();
            this.err_Site = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.err_Site)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_Site
            // 
            this.txt_Site.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Site.Location = new System.Drawing.Point(76, 36);
            this.txt_Site.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txt_Site.Name = "txt_Site";
            this.txt_Site.Size = new System.Drawing.Size(305, 22);
            this.txt_Site.TabIndex = 11;
            // 
            // txt_SiteCode
            // 
            this.txt_SiteCode.Enabled = false;
            this.txt_SiteCode.Location = new System.Drawing.Point(77, 7);
            this.txt_SiteCode.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txt_SiteCode.Name = "txt_SiteCode";
            this.txt_SiteCode.Size = new System.Drawing.Size(132, 22);
            this.txt_SiteCode.TabIndex = 10;
            // 
            // lbl_SiteCode
            // 
            this.lbl_SiteCode.AutoSize = true;
            this.lbl_SiteCode.Location = new System.Drawing.Point(8, 11);
            this.lbl_SiteCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_SiteCode.Name = "lbl_SiteCode";
            this.lbl_SiteCode.Size = new System.Drawing.Size(41, 17);
            this.lbl_SiteCode.TabIndex = 8;
            this.lbl_SiteCode.Text = "Code";
            // 
            // lbl_Site
            // 
            this.lbl_Site.AutoSize = true;
            this.lbl_Site.Location = new System.Drawing.Point(9, 38);
            this.lbl_Site.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_Site.Name = "lbl_Site";
            this.lbl_Site.Size = new System.Drawing.Size(32, 17);
            this.lbl_Site.TabIndex = 9;
            this.lbl_Site.Text = "Site";
            // 
            // err_Site
            // 
            this.err_Site.ContainerControl = this;
            // 
            // frm_Site
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.CausesValidation = false;
            this.ClientSize = new System.Drawing.Size(760, 322);
            this.Controls.Add(this.txt_Site);
            this.Controls.Add(this.txt_SiteCode);
            this.Controls.Add(this.lbl_SiteCode);
            this.Controls.Add(this.lbl_Site);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "frm_Site";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Site";
            this.Activated += new System.EventHandler(this.frm_Site_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Site_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_Site_FormClosed);
            this.Load += new System.EventHandler(this.frm_Site_Load);
            ((System.ComponentModel.ISupportInitialize)(this.err_Site)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
