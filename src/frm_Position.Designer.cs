namespace TELSATOR
{
    partial class frm_Position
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
            this.txt_Position = new System.Windows.Forms.TextBox();
            this.txt_PosCode = new System.Windows.Forms.TextBox();
            this.lbl_Postion = new System.Windows.Forms.Label();
            this.lbl_PosCode = new System.Windows.Forms.Label();
            this.err_Position = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.err_Position)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_Position
            // 
            this.txt_Position.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Position.Location = new System.Drawing.Point(92, 36);
            this.txt_Position.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txt_Position.Name = "txt_Position";
            this.txt_Position.Size = new System.Drawing.Size(305, 22);
            this.txt_Position.TabIndex = 7;
            // 
            // txt_PosCode
            // 
            this.txt_PosCode.Enabled = false;
            this.txt_PosCode.Location = new System.Drawing.Point(92, 7);
            this.txt_PosCode.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txt_PosCode.Name = "txt_PosCode";
            this.txt_PosCode.Size = new System.Drawing.Size(132, 22);
            this.txt_PosCode.TabIndex = 6;
            // 
            // lbl_Postion
            // 
            this.lbl_Postion.AutoSize = true;
            this.lbl_Postion.Location = new System.Drawing.Point(3, 38);
            this.lbl_Postion.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_Postion.Name = "lbl_Postion";
            this.lbl_Postion.Size = new System.Drawing.Size(58, 17);
            this.lbl_Postion.TabIndex = 5;
            this.lbl_Postion.Text = "Position";
            // 
            // lbl_PosCode
            // 
            this.lbl_PosCode.AutoSize = true;
            this.lbl_PosCode.Location = new System.Drawing.Point(3, 11);
            this.lbl_PosCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_PosCode.Name = "lbl_PosCode";
            this.lbl_PosCode.Size = new System.Drawing.Size(41, 17);
            this.lbl_PosCode.TabIndex = 4;
            this.lbl_PosCode.Text = "Code";
            // 
            // err_Position
            // 
            this.err_Position.ContainerControl = this;
            // 
            // frm_Position
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(719, 322);
            this.Controls.Add(this.txt_Position);
            this.Controls.Add(this.txt_PosCode);
            this.Controls.Add(this.lbl_Postion);
            this.Controls.Add(this.lbl_PosCode);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "frm_Position";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Position";
            this.Activated += new System.EventHandler(this.frm_Position_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Position_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_Position_FormClosed);
            this.Load += new System.EventHandler(this.frm_Position_Load);
            ((System.ComponentModel.ISupportInitialize)(this.err_Position)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
