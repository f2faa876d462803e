namespace TELSATOR
{
    partial class frm_AccountSearch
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

        private System.Windows.Forms.GroupBox grp_AccSearch;
        private System.Windows.Forms.Button btn_Close;
        private System.Windows.Forms.Label lbl_GetTop2;
        private System.Windows.Forms.TextBox txt_TopN;
        private System.Windows.Forms.Label lbl_GetTop;
        private System.Windows.Forms.Button btn_Search;
        private System.Windows.Forms.ComboBox cmb_AccType;
        private System.Windows.Forms.Label lbl_AccType;
        private System.Windows.Forms.TextBox txt_AcctName;
        private System.Windows.Forms.Label lbl_AccName;
        private System.Windows.Forms.Button btn_ExpToExcl;
        private System.Windows.Forms.Panel pnl_RowNo;
        private System.Windows.Forms.Label lbl_NumOfRows;
        private GridViewExtensions.DataGridFilterExtender _extender;
        private System.Windows.Forms.Button btn_Preview;
        public System.Windows.Forms.DataGridView dgv_Accounts;
    }
}
