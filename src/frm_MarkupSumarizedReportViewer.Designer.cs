namespace TELSATOR
{
    partial class frm_MarkupSumarizedReportViewer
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
            this.crv_SMarkup = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.crpt_MarkupSumarized1 = new crpt_MarkupSumarized();
            this.SuspendLayout();
            // 
            // crv_SMarkup
            // 
            this.crv_SMarkup.ActiveViewIndex = 0;
            this.crv_SMarkup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crv_SMarkup.Cursor = System.Windows.Forms.Cursors.Default;
            this.crv_SMarkup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crv_SMarkup.Location = new System.Drawing.Point(0, 0);
            this.crv_SMarkup.Name = "crv_SMarkup";
            this.crv_SMarkup.ReportSource = this.crpt_MarkupSumarized1;
            this.crv_SMarkup.Size = new System.Drawing.Size(734, 362);
            this.crv_SMarkup.TabIndex = 0;
            this.crv_SMarkup.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            // 
            // frm_MarkupSumarizedReportViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(734, 362);
            this.Controls.Add(this.crv_SMarkup);
            this.Name = "frm_MarkupSumarizedReportViewer";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Markup Sumarized";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_MarkupSumarizedReportViewer_FormClosed);
            this.Load += new System.EventHandler(this.frm_MarkupSumarizedReportViewer_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private CrystalDecisions.Windows.Forms.CrystalReportViewer crv_SMarkup;
        private crpt_MarkupSumarized crpt_MarkupSumarized1;
    }
}
