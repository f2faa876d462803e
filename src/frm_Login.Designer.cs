namespace TELSATOR
{
    partial class frm_Login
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Login));
            this.lbl_Title = new System.Windows.Forms.Label();
            this.lbl_UserId = new System.Windows.Forms.Label();
            this.lbl_Password = new System.Windows.Forms.Label();
            this.txt_UserId = new System.Windows.Forms.TextBox();
            this.txt_Password = new System.Windows.Forms.TextBox();
            this.chk_SavePwd = new System.Windows.Forms.CheckBox();
            this.btn_Login = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.lbl_Version = new System.Windows.Forms.Label();
            this.pnl_Footer = new System.Windows.Forms.Panel();
            this.pbx_LoginPage = new System.Windows.Forms.PictureBox();
            this.lbl_Message = new System.Windows.Forms.Label();
            this.pnl_Footer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_LoginPage)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_Title
            // 
            this.lbl_Title.AutoSize = true;
            this.lbl_Title.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Title.Location = new System.Drawing.Point(29, 35);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(238, 18);
            this.lbl_Title.TabIndex = 7;
            this.lbl_Title.Text = "Clearing && Forwarding System";
            // 
            // lbl_UserId
            // 
            this.lbl_UserId.AutoSize = true;
            this.lbl_UserId.Location = new System.Drawing.Point(302, 234);
            this.lbl_UserId.Name = "lbl_UserId";
            this.lbl_UserId.Size = new System.Drawing.Size(46, 13);
            this.lbl_UserId.TabIndex = 1;
            this.lbl_UserId.Text = "User ID:";
            // 
            // lbl_Password
            // 
            this.lbl_Password.AutoSize = true;
            this.lbl_Password.Location = new System.Drawing.Point(302, 253);
            this.lbl_Password.Name = "lbl_Password";
            this.lbl_Password.Size = new System.Drawing.Size(56, 13);
            this.lbl_Password.TabIndex = 3;
            this.lbl_Password.Text = "Password:";
            // 
            // txt_UserId
            // 
            this.txt_UserId.Location = new System.Drawing.Point(362, 227);
            this.txt_UserId.Name = "txt_UserId";
            this.txt_UserId.Size = new System.Drawing.Size(222, 20);
            this.txt_UserId.TabIndex = 0;
            // 
            // txt_Password
            // 
            this.txt_Password.Location = new System.Drawing.Point(362, 246);
            this.txt_Password.Name = "txt_Password";
            this.txt_Password.PasswordChar = 'X';
            this.txt_Password.Size = new System.Drawing.Size(222, 20);
            this.txt_Password.TabIndex = 1;
            // 
            // chk_SavePwd
            // 
            this.chk_SavePwd.AutoSize = true;
            this.chk_SavePwd.BackColor = System.Drawing.Color.WhiteSmoke;
            this.chk_SavePwd.Location = new System.Drawing.Point(305, 273);
            this.chk_SavePwd.Name = "chk_SavePwd";
            this.chk_SavePwd.Size = new System.Drawing.Size(280, 17);
            this.chk_SavePwd.TabIndex = 4;
            this.chk_SavePwd.Text = "Save this password in your password list for one week";
            this.chk_SavePwd.UseVisualStyleBackColor = false;
            // 
            // btn_Login
            // 
            this.btn_Login.Location = new System.Drawing.Point(427, 8);
            this.btn_Login.Name = "btn_Login";
            this.btn_Login.Size = new System.Drawing.Size(75, 23);
            this.btn_Login.TabIndex = 5;
            this.btn_Login.Text = "Login";
            this.btn_Login.UseVisualStyleBackColor = true;
            this.btn_Login.Click += new System.EventHandler(this.btn_Login_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(508, 8);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 6;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // lbl_Version
            // 
            this.lbl_Version.AutoSize = true;
            this.lbl_Version.Location = new System.Drawing.Point(11, 18);
            this.lbl_Version.Name = "lbl_Version";
            this.lbl_Version.Size = new System.Drawing.Size(0, 13);
            this.lbl_Version.TabIndex = 8;
            // 
            // pnl_Footer
            // 
            this.pnl_Footer.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnl_Footer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl_Footer.Controls.Add(this.btn_Login);
            this.pnl_Footer.Controls.Add(this.lbl_Version);
            this.pnl_Footer.Controls.Add(this.btn_Cancel);
            this.pnl_Footer.Location = new System.Drawing.Point(-2, 297);
            this.pnl_Footer.Name = "pnl_Footer";
            this.pnl_Footer.Size = new System.Drawing.Size(598, 40);
            this.pnl_Footer.TabIndex = 9;
            // 
            // pbx_LoginPage
            // 
            this.pbx_LoginPage.Image = ((System.Drawing.Image)(resources.GetObject("pbx_LoginPage.Image")));
            this.pbx_LoginPage.Location = new System.Drawing.Point(-2, -2);
            this.pbx_LoginPage.Name = "pbx_LoginPage";
            this.pbx_LoginPage.Size = new System.Drawing.Size(598, 190);
            this.pbx_LoginPage.TabIndex = 11;
            this.pbx_LoginPage.TabStop = false;
            // 
            // lbl_Message
            // 
            this.lbl_Message.AutoSize = true;
            this.lbl_Message.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_Message.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lbl_Message.Location = new System.Drawing.Point(460, 211);
            this.lbl_Message.Name = "lbl_Message";
            this.lbl_Message.Size = new System.Drawing.Size(125, 13);
            this.lbl_Message.TabIndex = 12;
            this.lbl_Message.Text = "Authenticating the user...";
            // 
            // frm_Login
            // 
            this.AcceptButton = this.btn_Login;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(594, 337);
            this.ControlBox = false;
            this.Controls.Add(this.lbl_Message);
            this.Controls.Add(this.pbx_LoginPage);
            this.Controls.Add(this.pnl_Footer);
            this.Controls.Add(this.chk_SavePwd);
            this.Controls.Add(this.txt_Password);
            this.Controls.Add(this.txt_UserId);
            this.Controls.Add(this.lbl_Password);
            this.Controls.Add(this.lbl_UserId);
            this.Controls.Add(this.lbl_Title);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Welcome to CFS";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_Login_FormClosed);
            this.Load += new System.EventHandler(this.frm_Login_Load);
            this.pnl_Footer.ResumeLayout(false);
            this.pnl_Footer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_LoginPage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl_Title;
        private System.Windows.Forms.Label lbl_UserId;
        private System.Windows.Forms.Label lbl_Password;
        private System.Windows.Forms.TextBox txt_UserId;
        private System.Windows.Forms.TextBox txt_Password;
        private System.Windows.Forms.CheckBox chk_SavePwd;
        private System.Windows.Forms.Button btn_Login;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Label lbl_Version;
        private System.Windows.Forms.Panel pnl_Footer;
        private System.Windows.Forms.PictureBox pbx_LoginPage;
        private System.Windows.Forms.Label lbl_Message;
    }
}
