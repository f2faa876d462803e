namespace TELSATOR
{
    partial class frm_CustomDecl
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
            this.lbl_CustomCode = new System.Windows.Forms.Label();
            this.lbl_Custom = new System.Windows.Forms.Label();
            this.txt_CustomCode = new System.Windows.Forms.TextBox();
            this.txt_Custom = new System.Windows.Forms.TextBox();
            this.err_Custom = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.err_Custom)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_CustomCode
            // 
            this.lbl_CustomCode.AutoSize = true;
            this.lbl_CustomCode.Location = new System.Drawing.Point(13, 13);
            this.lbl_CustomCode.Name = "lbl_CustomCode";
            this.lbl_CustomCode.Size = new System.Drawing.Size(32, 13);
            this.lbl_CustomCode.TabIndex = 0;
            this.lbl_CustomCode.Text = "Code";
            // 
            // lbl_Custom
            // 
            this.lbl_Custom.AutoSize = true;
            this.lbl_Custom.Location = new System.Drawing.Point(12, 35);
            this.lbl_Custom.Name = "lbl_Custom";
            this.lbl_Custom.Size = new System.Drawing.Size(100, 13);
            this.lbl_Custom.TabIndex = 1;
            this.lbl_Custom.Text = "Custom Declaration";
            // 
            // txt_CustomCode
            // 
            this.txt_CustomCode.Enabled = false;
            this.txt_CustomCode.Location = new System.Drawing.Point(120, 6);
            this.txt_CustomCode.Name = "txt_CustomCode";
            this.txt_CustomCode.Size = new System.Drawing.Size(109, 20);
            this.txt_CustomCode.TabIndex = 2;
            // 
            // txt_Custom
            // 
            this.txt_Custom.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Custom.Location = new System.Drawing.Point(120, 29);
            this.txt_Custom.Name = "txt_Custom";
            this.txt_Custom.Size = new System.Drawing.Size(250, 20);
            this.txt_Custom.TabIndex = 3;
            // 
            // err_Custom
            // 
            this.err_Custom.ContainerControl = this;
            // 
            // frm_CustomDecl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(495, 335);
            this.Controls.Add(this.txt_Custom);
            this.Controls.Add(this.txt_CustomCode);
            this.Controls.Add(this.lbl_Custom);
            this.Controls.Add(this.lbl_CustomCode);
            this.Name = "frm_CustomDecl";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Custom Declaration";
            this.Activated += new System.EventHandler(this.frm_CustomDecl_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_CustomDecl_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_CustomDecl_FormClosed);
            this.Load += new System.EventHandler(this.frm_CustomDecl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.err_Custom)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbl_CustomCode;
        private System.Windows.Forms.Label lbl_Custom;
        private System.Windows.Forms.TextBox txt_CustomCode;
        private System.Windows.Forms.TextBox txt_Custom;
        private System.Windows.Forms.ErrorProvider err_Custom;
    }
}
