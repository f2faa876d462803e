namespace TELSATOR
{
    partial class frm_MarkupDetailedReportViewer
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
            this.crv_DMarkup = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.crpt_MarkupDetailed1 = new crpt_MarkupDetailed();
            this.SuspendLayout();
            // 
            // crv_DMarkup
            // 
            this.crv_DMarkup.ActiveViewIndex = 0;
            this.crv_DMarkup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crv_DMarkup.Cursor = System.Windows.Forms.Cursors.Default;
            this.crv_DMarkup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crv_DMarkup.Location = new System.Drawing.Point(0, 0);
            this.crv_DMarkup.Name = "crv_DMarkup";
            this.crv_DMarkup.ReportSource = this.crpt_MarkupDetailed1;
            this.crv_DMarkup.Size = new System.Drawing.Size(734, 362);
            this.crv_DMarkup.TabIndex = 0;
            this.crv_DMarkup.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            // 
            // frm_MarkupDetailedReportViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(734, 362);
            this.Controls.Add(this.crv_DMarkup);
            this.Name = "frm_MarkupDetailedReportViewer";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Markup Detailed";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_MarkupDetailedReportViewer_FormClosed);
            this.Load += new System.EventHandler(this.frm_MarkupDetailedReportViewer_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private CrystalDecisions.Windows.Forms.CrystalReportViewer crv_DMarkup;
        private crpt_MarkupDetailed crpt_MarkupDetailed1;
    }
}
