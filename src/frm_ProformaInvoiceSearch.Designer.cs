namespace TELSATOR
{
    partial class frm_ProformaInvoiceSearch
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

        private System.Windows.Forms.GroupBox grp_JobSearch;
        private System.Windows.Forms.Button btn_ExpToExcl;
        private System.Windows.Forms.Button btn_Close;
        private System.Windows.Forms.GroupBox grp_InvEditDate;
        private System.Windows.Forms.DateTimePicker dtp_To4;
        private System.Windows.Forms.DateTimePicker dtp_From4;
        private System.Windows.Forms.CheckBox chk_InvEditDate;
        private System.Windows.Forms.GroupBox grp_InvAddDate;
        private System.Windows.Forms.DateTimePicker dtp_To3;
        private System.Windows.Forms.DateTimePicker dtp_From3;
        private System.Windows.Forms.CheckBox chk_InvAddDate;
        private System.Windows.Forms.Label lbl_GetTop2;
        private System.Windows.Forms.TextBox txt_TopN;
        private System.Windows.Forms.Label lbl_GetTop;
        private System.Windows.Forms.Button btn_Search;
        private System.Windows.Forms.ComboBox cmb_Mode;
        private System.Windows.Forms.Label lbl_Mode;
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
        private System.Windows.Forms.TextBox txt_JobRef;
        private System.Windows.Forms.Label lbl_InvTo;
        private System.Windows.Forms.Label lbl_StrgLoc;
        private System.Windows.Forms.Label lbl_Cust;
        private System.Windows.Forms.Label lbl_JobRef;
        private System.Windows.Forms.CheckBox chk_InvOnHold;
        private System.Windows.Forms.CheckBox chk_ActiveInv;
        private System.Windows.Forms.GroupBox grp_InvDate;
        private System.Windows.Forms.DateTimePicker dtp_To1;
        private System.Windows.Forms.DateTimePicker dtp_From1;
        private System.Windows.Forms.Label lbl_InvToDate;
        private System.Windows.Forms.Label lbl_InvFromDate;
        private System.Windows.Forms.CheckBox chk_InvDate;
        public System.Windows.Forms.DataGridView dgv_Invoices;
        private System.Windows.Forms.GroupBox grp_JobDate;
        private System.Windows.Forms.DateTimePicker dtp_To2;
        private System.Windows.Forms.DateTimePicker dtp_From2;
        private System.Windows.Forms.Label lbl_JobToDate;
        private System.Windows.Forms.Label lbl_JobFromDate;
        private System.Windows.Forms.CheckBox chk_JobDate;
        private System.Windows.Forms.Label lbl_InvRef;
        private System.Windows.Forms.ComboBox cmb_InvType;
        private System.Windows.Forms.Label lbl_InvType;
        private System.Windows.Forms.TextBox txt_InvRef;
        private System.Windows.Forms.ComboBox cmb_Cust;
        private System.Windows.Forms.Label lbl_TypeNo;
        private System.Windows.Forms.ComboBox cmb_StrgLoc;
        private System.Windows.Forms.ComboBox cmb_InvTo;
        private System.Windows.Forms.ComboBox cmb_Carrier;
        private System.Windows.Forms.Label lbl_Carrier;
        private System.Windows.Forms.RadioButton rdb_All;
        private System.Windows.Forms.RadioButton rdb_Unpaid;
        private System.Windows.Forms.RadioButton rdb_Minus;
        private System.Windows.Forms.RadioButton rdb_Paid;
        private System.Windows.Forms.Panel pnl_RowNo;
        private System.Windows.Forms.Label lbl_NumOfRows;
        private GridViewExtensions.DataGridFilterExtender _extender;
        private System.Windows.Forms.TextBox txt_TypeNo;
        private System.Windows.Forms.DataGridView dgv_InvoiceFooter;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rec_Shape;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private System.Windows.Forms.Button btn_Preview;
        private System.Windows.Forms.CheckBox chk_Temporary;
        private System.Windows.Forms.ComboBox cmb_Shipment;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblJobLocation;
        private System.Windows.Forms.ComboBox cmb_JobLocation;
        private System.Windows.Forms.CheckBox chk_IsInvoiceCreated;
        private System.Windows.Forms.CheckBox chk_NotInvoiceCreated;
    }
}
