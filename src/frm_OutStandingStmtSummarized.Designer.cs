namespace TELSATOR
{
    partial class frm_OutStandingStmtSummarized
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
            this.crv_OutStandingStmtSummarized = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.crpt_OutStandingStmtSummarized1 = new TELSATOR.crpt_OutStandingStmtSummarized();
            this.SuspendLayout();
            // 
            // crv_OutStandingStmtSummarized
            // 
            this.crv_OutStandingStmtSummarized.ActiveViewIndex = 0;
            this.crv_OutStandingStmtSummarized.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crv_OutStandingStmtSummarized.Cursor = System.Windows.Forms.Cursors.Default;
            this.crv_OutStandingStmtSummarized.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crv_OutStandingStmtSummarized.Location = new System.Drawing.Point(0, 0);
            this.crv_OutStandingStmtSummarized.Name = "crv_OutStandingStmtSummarized";
            this.crv_OutStandingStmtSummarized.ReportSource = this.crpt_OutStandingStmtSummarized1;
            this.crv_OutStandingStmtSummarized.Size = new System.Drawing.Size(904, 312);
            this.crv_OutStandingStmtSummarized.TabIndex = 0;
            this.crv_OutStandingStmtSummarized.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            // 
            // frm_OutStandingStmtSummarized
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(904, 312);
            this.Controls.Add(this.crv_OutStandingStmtSummarized);
            this.Name = "frm_OutStandingStmtSummarized";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Summarized Outstanding Statement";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_OutStandingStmtSummarized_FormClosed);
            this.Load += new System.EventHandler(this.frm_OutStandingStmtSummarized_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private CrystalDecisions.Windows.Forms.CrystalReportViewer crv_OutStandingStmtSummarized;
        private crpt_OutStandingStmtSummarized crpt_OutStandingStmtSummarized1;
    }
}
