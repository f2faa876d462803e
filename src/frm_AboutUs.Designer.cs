namespace TELSATOR
{
    partial class frm_AboutUs
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox picbox_HeaderLogo;
        private System.Windows.Forms.PictureBox picbox_SideLogo;
        private System.Windows.Forms.Button btn_Close;
        private System.Windows.Forms.GroupBox grp_ProductInfo;
        private System.Windows.Forms.Label lbl_EquiRights;
        private System.Windows.Forms.Label lbl_Version;
        private System.Windows.Forms.Label lbl_ClientName;
        private System.Windows.Forms.Label lbl_VersionLabel;
        private System.Windows.Forms.Label lbl_Client;
        private System.Windows.Forms.GroupBox grp_Warning;
        private System.Windows.Forms.Label lbl_Warning;
        private System.Windows.Forms.Label lbl_Title;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_AboutUs));
            this.btn_Close = new System.Windows.Forms.Button();
            this.picbox_SideLogo = new System.Windows.Forms.PictureBox();
            this.picbox_HeaderLogo = new System.Windows.Forms.PictureBox();
            this.grp_ProductInfo = new System.Windows.Forms.GroupBox();
            this.lbl_Version = new System.Windows.Forms.Label();
            this.lbl_ClientName = new System.Windows.Forms.Label();
            this.lbl_VersionLabel = new System.Windows.Forms.Label();
            this.lbl_Client = new System.Windows.Forms.Label();
            this.lbl_EquiRights = new System.Windows.Forms.Label();
            this.grp_Warning = new System.Windows.Forms.GroupBox();
            this.lbl_Warning = new System.Windows.Forms.Label();
            this.lbl_Title = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picbox_SideLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox_HeaderLogo)).BeginInit();
            this.grp_ProductInfo.SuspendLayout();
            this.grp_Warning.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Close
            // 
            this.btn_Close.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Close.Location = new System.Drawing.Point(344, 335);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(62, 25);
            this.btn_Close.TabIndex = 9;
            this.btn_Close.Text = "&Close";
            this.btn_Close.UseVisualStyleBackColor = false;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // picbox_SideLogo
            // 
            this.picbox_SideLogo.Image = ((System.Drawing.Image)(resources.GetObject("picbox_SideLogo.Image")));
            this.picbox_SideLogo.Location = new System.Drawing.Point(12, 12);
            this.picbox_SideLogo.Name = "picbox_SideLogo";
            this.picbox_SideLogo.Size = new System.Drawing.Size(67, 317);
            this.picbox_SideLogo.TabIndex = 1;
            this.picbox_SideLogo.TabStop = false;
            // 
            // picbox_HeaderLogo
            // 
            this.picbox_HeaderLogo.Image = ((System.Drawing.Image)(resources.GetObject("picbox_HeaderLogo.Image")));
            this.picbox_HeaderLogo.Location = new System.Drawing.Point(169, 12);
            this.picbox_HeaderLogo.Name = "picbox_HeaderLogo";
            this.picbox_HeaderLogo.Size = new System.Drawing.Size(133, 47);
            this.picbox_HeaderLogo.TabIndex = 0;
            this.picbox_HeaderLogo.TabStop = false;
            // 
            // grp_ProductInfo
            // 
            this.grp_ProductInfo.Controls.Add(this.lbl_Version);
            this.grp_ProductInfo.Controls.Add(this.lbl_ClientName);
            this.grp_ProductInfo.Controls.Add(this.lbl_VersionLabel);
            this.grp_ProductInfo.Controls.Add(this.lbl_Client);
            this.grp_ProductInfo.Location = new System.Drawing.Point(92, 146);
            this.grp_ProductInfo.Name = "grp_ProductInfo";
            this.grp_ProductInfo.Size = new System.Drawing.Size(314, 74);
            this.grp_ProductInfo.TabIndex = 10;
            this.grp_ProductInfo.TabStop = false;
            this.grp_ProductInfo.Text = "Client && Version Information";
            // 
            // lbl_Version
            // 
            this.lbl_Version.AutoSize = true;
            this.lbl_Version.Location = new System.Drawing.Point(76, 50);
            this.lbl_Version.Name = "lbl_Version";
            this.lbl_Version.Size = new System.Drawing.Size(42, 13);
            this.lbl_Version.TabIndex = 3;
            this.lbl_Version.Text = "Version";
            // 
            // lbl_ClientName
            // 
            this.lbl_ClientName.AutoSize = true;
            this.lbl_ClientName.Location = new System.Drawing.Point(76, 23);
            this.lbl_ClientName.Name = "lbl_ClientName";
            this.lbl_ClientName.Size = new System.Drawing.Size(134, 13);
            this.lbl_ClientName.TabIndex = 2;
            this.lbl_ClientName.Text = "Northwind Freight Services";
            // 
            // lbl_VersionLabel
            // 
            this.lbl_VersionLabel.AutoSize = true;
            this.lbl_VersionLabel.Location = new System.Drawing.Point(6, 50);
            this.lbl_VersionLabel.Name = "lbl_VersionLabel";
            this.lbl_VersionLabel.Size = new System.Drawing.Size(48, 13);
            this.lbl_VersionLabel.TabIndex = 1;
            this.lbl_VersionLabel.Text = "Version: ";
            // 
            // lbl_Client
            // 
            this.lbl_Client.AutoSize = true;
            this.lbl_Client.Location = new System.Drawing.Point(6, 23);
            this.lbl_Client.Name = "lbl_Client";
            this.lbl_Client.Size = new System.Drawing.Size(70, 13);
            this.lbl_Client.TabIndex = 0;
            this.lbl_Client.Text = "Client Name: ";
            // 
            // lbl_EquiRights
            // 
            this.lbl_EquiRights.AutoSize = true;
            this.lbl_EquiRights.Location = new System.Drawing.Point(133, 117);
            this.lbl_EquiRights.Name = "lbl_EquiRights";
            this.lbl_EquiRights.Size = new System.Drawing.Size(203, 13);
            this.lbl_EquiRights.TabIndex = 11;
            this.lbl_EquiRights.Text = "© Contoso Software All rights reserved.";
            // 
            // grp_Warning
            // 
            this.grp_Warning.Controls.Add(this.lbl_Warning);
            this.grp_Warning.Location = new System.Drawing.Point(92, 235);
            this.grp_Warning.Name = "grp_Warning";
            this.grp_Warning.Size = new System.Drawing.Size(314, 94);
            this.grp_Warning.TabIndex = 12;
            this.grp_Warning.TabStop = false;
            this.grp_Warning.Text = "Warning";
            // 
            // lbl_Warning
            // 
            this.lbl_Warning.Location = new System.Drawing.Point(6, 17);
            this.lbl_Warning.Name = "lbl_Warning";
            this.lbl_Warning.Size = new System.Drawing.Size(302, 65);
            this.lbl_Warning.TabIndex = 0;
            this.lbl_Warning.Text = resources.GetString("lbl_Warning.Text");
            // 
            // lbl_Title
            // 
            this.lbl_Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Title.Location = new System.Drawing.Point(97, 81);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(303, 25);
            this.lbl_Title.TabIndex = 13;
            this.lbl_Title.Text = "Clearing && Forwarding System";
            // 
            // frm_AboutUs
            // 
            this.AcceptButton = this.btn_Close;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CancelButton = this.btn_Close;
            this.ClientSize = new System.Drawing.Size(418, 367);
            this.Controls.Add(this.lbl_Title);
            this.Controls.Add(this.grp_Warning);
            this.Controls.Add(this.lbl_EquiRights);
            this.Controls.Add(this.grp_ProductInfo);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.picbox_SideLogo);
            this.Controls.Add(this.picbox_HeaderLogo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_AboutUs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About Us";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_AboutUs_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.picbox_SideLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox_HeaderLogo)).EndInit();
            this.grp_ProductInfo.ResumeLayout(false);
            this.grp_ProductInfo.PerformLayout();
            this.grp_Warning.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
