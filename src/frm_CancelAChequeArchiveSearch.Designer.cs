namespace TELSATOR
{
    partial class frm_CancelAChequeArchiveSearch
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
            this.SuspendLayout();
            // 
            // frm_CancelAChequeArchiveSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.Name = "frm_CancelAChequeArchiveSearch";
            this.Text = "Archive Cancel A Cheque Search";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
