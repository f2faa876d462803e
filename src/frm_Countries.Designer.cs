namespace TELSATOR
{
    partial class frm_Countries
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
            this.lbl_CountryCode = new System.Windows.Forms.Label();
            this.lbl_Country = new System.Windows.Forms.Label();
            this.txt_CountryCode = new System.Windows.Forms.TextBox();
            this.txt_Country = new System.Windows.Forms.TextBox();
            this.err_Country = new System.Windows.Forms.ErrorProvider(this.components);
            this.chk_inactive = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.err_Country)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_CountryCode
            // 
            this.lbl_CountryCode.AutoSize = true;
            this.lbl_CountryCode.Location = new System.Drawing.Point(22, 23);
            this.lbl_CountryCode.Name = "lbl_CountryCode";
            this.lbl_CountryCode.Size = new System.Drawing.Size(35, 13);
            this.lbl_CountryCode.TabIndex = 0;
            this.lbl_CountryCode.Text = "Code ";
            // 
            // lbl_Country
            // 
            this.lbl_Country.AutoSize = true;
            this.lbl_Country.Location = new System.Drawing.Point(22, 49);
            this.lbl_Country.Name = "lbl_Country";
            this.lbl_Country.Size = new System.Drawing.Size(46, 13);
            this.lbl_Country.TabIndex = 1;
            this.lbl_Country.Text = "Country ";
            // 
            // txt_CountryCode
            // 
            this.txt_CountryCode.CausesValidation = false;
            this.txt_CountryCode.Enabled = false;
            this.txt_CountryCode.Location = new System.Drawing.Point(77, 20);
            this.txt_CountryCode.Name = "txt_CountryCode";
            this.txt_CountryCode.Size = new System.Drawing.Size(100, 20);
            this.txt_CountryCode.TabIndex = 2;
            // 
            // txt_Country
            // 
            this.txt_Country.CausesValidation = false;
            this.txt_Country.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.err_Country.SetIconAlignment(this.txt_Country, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.err_Country.SetIconPadding(this.txt_Country, 5);
            this.txt_Country.Location = new System.Drawing.Point(77, 46);
            this.txt_Country.Name = "txt_Country";
            this.txt_Country.Size = new System.Drawing.Size(285, 20);
            this.txt_Country.TabIndex = 3;
            // 
            // err_Country
            // 
            this.err_Country.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.err_Country.ContainerControl = this;
            // 
            // chk_inactive
            // 
            this.chk_inactive.AutoSize = true;
            this.chk_inactive.Location = new System.Drawing.Point(77, 73);
            this.chk_inactive.Name = "chk_inactive";
            this.chk_inactive.Size = new System.Drawing.Size(64, 17);
            this.chk_inactive.TabIndex = 4;
            this.chk_inactive.Text = "Inactive";
            this.chk_inactive.UseVisualStyleBackColor = true;
            // 
            // frm_Countries
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.CausesValidation = false;
            this.ClientSize = new System.Drawing.Size(593, 293);
            this.Controls.Add(this.chk_inactive);
            this.Controls.Add(this.txt_Country);
            this.Controls.Add(this.txt_CountryCode);
            this.Controls.Add(this.lbl_Country);
            this.Controls.Add(this.lbl_CountryCode);
            this.Name = "frm_Countries";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Country";
            this.Activated += new System.EventHandler(this.frm_Countries_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Countries_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_Countries_FormClosed);
            this.Load += new System.EventHandler(this.frm_Countries_Load);
            ((System.ComponentModel.ISupportInitialize)(this.err_Country)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_CountryCode;
        private System.Windows.Forms.Label lbl_Country;
        private System.Windows.Forms.ErrorProvider err_Country;
        private System.Windows.Forms.TextBox txt_CountryCode;
        private System.Windows.Forms.TextBox txt_Country;
        private System.Windows.Forms.CheckBox chk_inactive;
    }
}
