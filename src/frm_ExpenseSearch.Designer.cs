namespace TELSATOR
{
    partial class frm_ExpenseSearch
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

        private System.Windows.Forms.Button btn_ExpToExcl;
        private System.Windows.Forms.Button btn_Close;
        private System.Windows.Forms.Label lbl_GetTop2;
        private System.Windows.Forms.TextBox txt_TopN;
        private System.Windows.Forms.Label lbl_GetTop;
        private System.Windows.Forms.CheckBox chk_InvHld;
        private System.Windows.Forms.CheckBox chk_NotInv;
        private System.Windows.Forms.CheckBox chk_InvAct;
        private System.Windows.Forms.ComboBox cmb_Mode;
        private System.Windows.Forms.CheckBox chk_Inv;
        private System.Windows.Forms.Button btn_Search;
        private System.Windows.Forms.DateTimePicker dtp_ExpTo;
        private System.Windows.Forms.Label lbl_ExpToDate;
        private System.Windows.Forms.DateTimePicker dtp_ExpFrom;
        private System.Windows.Forms.Label lbl_Mode;
        private System.Windows.Forms.Label lbl_ExpFromDate;
        private System.Windows.Forms.ComboBox cmb_ArvFrom;
        private System.Windows.Forms.Label lbl_ArvFrom;
        private System.Windows.Forms.ComboBox cmb_Type;
        private System.Windows.Forms.Label lbl_Type;
        private System.Windows.Forms.ComboBox cmb_CargoType;
        private System.Windows.Forms.Label lbl_CargoType;
        private System.Windows.Forms.ComboBox cmb_ImpExp;
        private System.Windows.Forms.Label lbl_ImpExp;
        private System.Windows.Forms.ComboBox cmb_JobType;
        private System.Windows.Forms.Label lbl_JobType;
        private System.Windows.Forms.GroupBox grp_JobSearch;
        private System.Windows.Forms.TextBox txt_PayAcc;
        private System.Windows.Forms.TextBox txt_InvoiceTo;
        private System.Windows.Forms.TextBox txt_InvRef;
        private System.Windows.Forms.TextBox txt_Cust;
        private System.Windows.Forms.TextBox txt_JobRef;
        private System.Windows.Forms.Label lbl_Payacc;
        private System.Windows.Forms.Label lbl_InvoiceTo;
        private System.Windows.Forms.Label lbl_InvRef;
        private System.Windows.Forms.Label lbl_Cust;
        private System.Windows.Forms.Label lbl_JobRef;
        private System.Windows.Forms.CheckBox chk_InactiveExp;
        private System.Windows.Forms.CheckBox chk_ActiveExp;
        private System.Windows.Forms.GroupBox grp_ExpDate;
        private System.Windows.Forms.CheckBox chk_ExpDate;
        private System.Windows.Forms.Label lbl_NumOfRows;
        private GridViewExtensions.DataGridFilterExtender _extender;
        private System.Windows.Forms.Panel pnl_RowNo;
        private System.Windows.Forms.GroupBox grp_JobDate;
        private System.Windows.Forms.DateTimePicker dtp_JobToDate;
        private System.Windows.Forms.DateTimePicker dtp_JobFromDate;
        private System.Windows.Forms.Label lbl_JobToDate;
        private System.Windows.Forms.Label lbl_JobFromDate;
        private System.Windows.Forms.CheckBox chk_JobDate;
        private System.Windows.Forms.ComboBox cmb_Paytype;
        private System.Windows.Forms.Label lbl_PayType;
        private System.Windows.Forms.TextBox txt_Cheque;
        private System.Windows.Forms.Label lbl_Cheque;
        private System.Windows.Forms.TextBox txt_Amount;
        private System.Windows.Forms.ComboBox cmb_Expense;
        private System.Windows.Forms.GroupBox grp_ChequeDate;
        private System.Windows.Forms.DateTimePicker dtp_ChequeToDt;
        private System.Windows.Forms.DateTimePicker dtp_ChequeFromDt;
        private System.Windows.Forms.Label lbl_ChequeToDt;
        private System.Windows.Forms.Label lbl_ChequeFromDt;
        private System.Windows.Forms.CheckBox chk_ChequeDate;
        private System.Windows.Forms.GroupBox grp_ExpenseEdit;
        private System.Windows.Forms.DateTimePicker dtp_ExpenseEditToDt;
        private System.Windows.Forms.DateTimePicker dtp_ExpenseEditFromDt;
        private System.Windows.Forms.Label lbl_ExpenseEditToDt;
        private System.Windows.Forms.Label lbl_ExpenseEditFromDt;
        private System.Windows.Forms.CheckBox chk_ExpenseEditDate;
        private System.Windows.Forms.GroupBox grp_ExpenseAddDt;
        private System.Windows.Forms.DateTimePicker dtp_ExpenseAddToDt;
        private System.Windows.Forms.DateTimePicker dtp_ExpenseAddFromDt;
        private System.Windows.Forms.Label lbl_ExpenseAddToDt;
        private System.Windows.Forms.Label lbl_ExpenseAddFromDt;
        private System.Windows.Forms.CheckBox chk_ExpenseAddDate;
        private System.Windows.Forms.Label lbl_Amount;
        private System.Windows.Forms.Label lbl_Expense;
        private System.Windows.Forms.DataGridView dgv_ExpenseFooter;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rec_Shape;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        public System.Windows.Forms.DataGridView dgv_Expense;
        private System.Windows.Forms.Button btn_Preview;
    }
}
