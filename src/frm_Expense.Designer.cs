namespace TELSATOR
{
    partial class frm_Expense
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

        private System.Windows.Forms.GroupBox grp_Expense;
        private System.Windows.Forms.RichTextBox rtxt_Remarks;
        private System.Windows.Forms.DateTimePicker dtp_Expdate;
        private System.Windows.Forms.CheckBox chk_ExpenseCreditor;
        private System.Windows.Forms.CheckBox chk_InvoiceHold;
        private System.Windows.Forms.CheckBox chk_Invoiced;
        private System.Windows.Forms.Button btn_Clear;
        private System.Windows.Forms.Label lbl_Amount;
        private System.Windows.Forms.Label lbl_ChequeDate;
        private System.Windows.Forms.ComboBox cmb_ExpJobIncAcc;
        private System.Windows.Forms.ComboBox cmb_AccName;
        private System.Windows.Forms.ComboBox cmb_Acctype;
        private System.Windows.Forms.ComboBox cmb_JobNo;
        private System.Windows.Forms.ComboBox cmb_Customer;
        private System.Windows.Forms.ComboBox cmb_Jobs;
        private System.Windows.Forms.TextBox txt_Amount;
        private System.Windows.Forms.TextBox txt_ChequeNo;
        private System.Windows.Forms.TextBox txt_JobDate;
        private System.Windows.Forms.Label lbl_Remark;
        private System.Windows.Forms.Label lbl_Expense;
        private System.Windows.Forms.Label lbl_ChequeNo;
        private System.Windows.Forms.Label lbl_AccName;
        private System.Windows.Forms.Label lbl_AccType;
        private System.Windows.Forms.Label lbl_JobNo;
        private System.Windows.Forms.Label lbl_Customer;
        private System.Windows.Forms.Label lbl_AllJob;
        private System.Windows.Forms.Label lbl_ExpDate;
        private System.Windows.Forms.Button btn_Update;
        private System.Windows.Forms.ErrorProvider err_Expense;
        private System.Windows.Forms.TextBox txt_ExpenseId;
        public System.Windows.Forms.DataGridView dgv_AllExpense;
        private System.Windows.Forms.DataGridView dgv_AllExpenseFooter;
        private System.Windows.Forms.CheckBox chk_Inactive;
        public System.Windows.Forms.DataGridView dgv_Expense;
        private System.Windows.Forms.DateTimePicker dtp_ChequeDate;
        private GridViewExtensions.DataGridFilterExtender _extender;
        private System.Windows.Forms.DataGridView dgv_ExpenseFooter;
        private System.Windows.Forms.Button btn_ExpenseAdd;
        private System.Windows.Forms.Button btn_RefreshJob;
        private System.Windows.Forms.Button btn_RefreshExpense;
        private System.Windows.Forms.Label lbl_Message;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer2;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rec_Shape1;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rec_Shape2;
        private System.Windows.Forms.Button btn_ExpenceAuditTrail;
    }
}
