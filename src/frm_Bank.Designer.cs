namespace TELSATOR
{
    partial class frm_Bank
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
            this.lbl_BankName = new System.Windows.Forms.Label();
            this.txt_BankName = new System.Windows.Forms.TextBox();
            this.lbl_BankAbbr = new System.Windows.Forms.Label();
            this.txt_BankAbbr = new System.Windows.Forms.TextBox();
            this.txt_BankId = new System.Windows.Forms.TextBox();
            this.err_Bank = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.err_Bank)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_BankName
            // 
            this.lbl_BankName.AutoSize = true;
            this.lbl_BankName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_BankName.Location = new System.Drawing.Point(9, 12);
            this.lbl_BankName.Name = "lbl_BankName";
            this.lbl_BankName.Size = new System.Drawing.Size(84, 13);
            this.lbl_BankName.TabIndex = 0;
            this.lbl_BankName.Text = "Bank Name : ";
            // 
            // txt_BankName
            // 
            this.txt_BankName.Location = new System.Drawing.Point(97, 9);
            this.txt_BankName.Name = "txt_BankName";
            this.txt_BankName.Size = new System.Drawing.Size(197, 20);
            this.txt_BankName.TabIndex = 1;
            // 
            // lbl_BankAbbr
            // 
            this.lbl_BankAbbr.AutoSize = true;
            this.lbl_BankAbbr.Location = new System.Drawing.Point(9, 38);
            this.lbl_BankAbbr.Name = "lbl_BankAbbr";
            this.lbl_BankAbbr.Size = new System.Drawing.Size(66, 13);
            this.lbl_BankAbbr.TabIndex = 2;
            this.lbl_BankAbbr.Text = "Bank Abbr : ";
            // 
            // txt_BankAbbr
            // 
            this.txt_BankAbbr.Location = new System.Drawing.Point(96, 35);
            this.txt_BankAbbr.Name = "txt_BankAbbr";
            this.txt_BankAbbr.Size = new System.Drawing.Size(197, 20);
            this.txt_BankAbbr.TabIndex = 3;
            // 
            // txt_BankId
            // 
            this.txt_BankId.Location = new System.Drawing.Point(302, 9);
            this.txt_BankId.Name = "txt_BankId";
            this.txt_BankId.Size = new System.Drawing.Size(197, 20);
            this.txt_BankId.TabIndex = 4;
            this.txt_BankId.Visible = false;
            // 
            // err_Bank
            // 
            this.err_Bank.ContainerControl = this;
            // 
            // frm_Bank
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(525, 308);
            this.Controls.Add(this.txt_BankId);
            this.Controls.Add(this.txt_BankAbbr);
            this.Controls.Add(this.lbl_BankAbbr);
            this.Controls.Add(this.txt_BankName);
            this.Controls.Add(this.lbl_BankName);
            this.Name = "frm_Bank";
            this.Text = "frm_Bank";
            ((System.ComponentModel.ISupportInitialize)(this.err_Bank)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbl_BankName;
        private System.Windows.Forms.TextBox txt_BankName;
        private System.Windows.Forms.Label lbl_BankAbbr;
        private System.Windows.Forms.TextBox txt_BankAbbr;
        private System.Windows.Forms.TextBox txt_BankId;
        private System.Windows.Forms.ErrorProvider err_Bank;
    }
}
