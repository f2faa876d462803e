namespace TELSATOR
{
    partial class frm_ReceiptSearch
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.GroupBox grp_JobSearch;
        private System.Windows.Forms.Button btn_ExpToExcl;
        private System.Windows.Forms.Button btn_Close;
        private System.Windows.Forms.GroupBox grp_RVEditDate;
        private System.Windows.Forms.DateTimePicker dtp_To5;
        private System.Windows.Forms.DateTimePicker dtp_From5;
        private System.Windows.Forms.CheckBox chk_RVEditDate;
        private System.Windows.Forms.GroupBox grp_RVAddDate;
        private System.Windows.Forms.DateTimePicker dtp_To4;
        private System.Windows.Forms.DateTimePicker dtp_From4;
        private System.Windows.Forms.CheckBox chk_RVAddDate;
        private System.Windows.Forms.Label lbl_GetTop2;
        private System.Windows.Forms.TextBox txt_TopN;
        private System.Windows.Forms.Label lbl_GetTop;
        private System.Windows.Forms.CheckBox chk_IsInv;
        private System.Windows.Forms.Button btn_Search;
        private System.Windows.Forms.ComboBox cmb_Cust;
        private System.Windows.Forms.ComboBox cmb_RecBy;
        private System.Windows.Forms.Label lbl_RecBy;
        private System.Windows.Forms.TextBox txt_ChqNo;
        private System.Windows.Forms.TextBox txt_JobRef;
        private System.Windows.Forms.Label lbl_Cust;
        private System.Windows.Forms.Label lbl_JobRef;
        private System.Windows.Forms.CheckBox chk_Cancelled;
        private System.Windows.Forms.CheckBox chk_NotCancelled;
        private System.Windows.Forms.GroupBox grp_JobDate;
        private System.Windows.Forms.DateTimePicker dtp_To2;
        private System.Windows.Forms.DateTimePicker dtp_From2;
        private System.Windows.Forms.Label lbl_ToDate2;
        private System.Windows.Forms.Label lbl_FromDate2;
        private System.Windows.Forms.CheckBox chk_JobDate;
        private System.Windows.Forms.GroupBox grp_RcptDate;
        private System.Windows.Forms.DateTimePicker dtp_To1;
        private System.Windows.Forms.DateTimePicker dtp_From1;
        private System.Windows.Forms.Label lbl_ToDate1;
        private System.Windows.Forms.Label lbl_FromDate1;
        private System.Windows.Forms.CheckBox chk_RcptDate;
        private System.Windows.Forms.ComboBox cmb_Mode;
        private System.Windows.Forms.Label lbl_ModeAcc;
        private System.Windows.Forms.TextBox txt_InvRef;
        private System.Windows.Forms.Label lbl_InvRef;
        private System.Windows.Forms.TextBox txt_RVRef;
        private System.Windows.Forms.Label lbl_RVRef;
        private System.Windows.Forms.ComboBox cmb_Acc;
        private System.Windows.Forms.CheckBox chk_IsTransfer;
        private System.Windows.Forms.ComboBox cmb_BOC;
        private System.Windows.Forms.Label lbl_ChqNo;
        private System.Windows.Forms.Label lbl_BOC;
        private System.Windows.Forms.GroupBox grp_ChqDate;
        private System.Windows.Forms.DateTimePicker dtp_To3;
        private System.Windows.Forms.DateTimePicker dtp_From3;
        private System.Windows.Forms.CheckBox chk_ChqDate;
        private System.Windows.Forms.Panel pnl_RowNo;
        private System.Windows.Forms.Label lbl_NumOfRows;
        public System.Windows.Forms.DataGridView dgv_Receipts;
        private GridViewExtensions.DataGridFilterExtender _extender;
        private System.Windows.Forms.DataGridView dgv_ReceiptFooter;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rec_Shape;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private System.Windows.Forms.Button btn_Preview;
    }
}
