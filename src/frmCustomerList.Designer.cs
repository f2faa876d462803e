namespace TELSATOR
{
    partial class frmCustomerList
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

        private System.Windows.Forms.Button btn_Ok;
        public System.Windows.Forms.DataGridView dgv_CustomerList;
    }
}
