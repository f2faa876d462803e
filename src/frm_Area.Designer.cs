namespace TELSATOR
{
    partial class frm_Area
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
            this.err_Area = new System.Windows.Forms.ErrorProvider(this.components);
            this.txt_AreaCode = new System.Windows.Forms.TextBox();
            this.lbl_AreaCode = new System.Windows.Forms.Label();
            this.lbl_Area = new System.Windows.Forms.Label();
            this.txt_Area = new System.Windows.Forms.TextBox();
            this.chk_inactive = new System.Windows.Forms.CheckBox();
            this.btn_Save = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.err_Area)).BeginInit();
            this.SuspendLayout();
            // 
            // err_Area
            // 
            this.err_Area.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.err_Area.ContainerControl = this;
            // 
            // txt_AreaCode
            // 
            this.txt_AreaCode.Enabled = false;
            this.txt_AreaCode.Location = new System.Drawing.Point(60, 13);
            this.txt_AreaCode.Name = "txt_AreaCode";
            this.txt_AreaCode.Size = new System.Drawing.Size(100, 20);
            this.txt_AreaCode.TabIndex = 0;
            // 
            // lbl_AreaCode
            // 
            this.lbl_AreaCode.AutoSize = true;
            this.lbl_AreaCode.Location = new System.Drawing.Point(12, 16);
            this.lbl_AreaCode.Name = "lbl_AreaCode";
            this.lbl_AreaCode.Size = new System.Drawing.Size(32, 13);
            this.lbl_AreaCode.TabIndex = 1;
            this.lbl_AreaCode.Text = "Code";
            // 
            // lbl_Area
            // 
            this.lbl_Area.AutoSize = true;
            this.lbl_Area.Location = new System.Drawing.Point(12, 39);
            this.lbl_Area.Name = "lbl_Area";
            this.lbl_Area.Size = new System.Drawing.Size(29, 13);
            this.lbl_Area.TabIndex = 2;
            this.lbl_Area.Text = "Area";
            // 
            // txt_Area
            // 
            this.txt_Area.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Area.Location = new System.Drawing.Point(60, 36);
            this.txt_Area.Name = "txt_Area";
            this.txt_Area.Size = new System.Drawing.Size(205, 20);
            this.txt_Area.TabIndex = 3;
            // 
            // chk_inactive
            // 
            this.chk_inactive.AutoSize = true;
            this.chk_inactive.Location = new System.Drawing.Point(60, 63);
            this.chk_inactive.Name = "chk_inactive";
            this.chk_inactive.Size = new System.Drawing.Size(64, 17);
            this.chk_inactive.TabIndex = 4;
            this.chk_inactive.Text = "Inactive";
            this.chk_inactive.UseVisualStyleBackColor = true;
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(189, 92);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(75, 23);
            this.btn_Save.TabIndex = 5;
            this.btn_Save.Text = "Save";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // frm_Area
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(502, 262);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.chk_inactive);
            this.Controls.Add(this.txt_Area);
            this.Controls.Add(this.lbl_Area);
            this.Controls.Add(this.lbl_AreaCode);
            this.Controls.Add(this.txt_AreaCode);
            this.Name = "frm_Area";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Area";
            this.Activated += new System.EventHandler(this.frm_Area_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Area_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_Area_FormClosed);
            this.Load += new System.EventHandler(this.frm_Area_Load);
            ((System.ComponentModel.ISupportInitialize)(this.err_Area)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ErrorProvider err_Area;
        private System.Windows.Forms.Label lbl_Area;
        private System.Windows.Forms.Label lbl_AreaCode;
        private System.Windows.Forms.TextBox txt_Area;
        private System.Windows.Forms.TextBox txt_AreaCode;
        private System.Windows.Forms.CheckBox chk_inactive;
        private System.Windows.Forms.Button btn_Save;
    }
}
