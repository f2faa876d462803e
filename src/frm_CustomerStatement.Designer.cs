namespace TELSATOR
{
    partial class frm_CustomerStatement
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
            this.components = new System.ComponentModel.Container();
            this.grp_StatementType = new System.Windows.Forms.GroupBox();
            this.rdb_StatementOfAccount = new System.Windows.Forms.RadioButton();
            this.rdb_OutStandingStatementSummarized = new System.Windows.Forms.RadioButton();
            this.rdb_OutStandingDetailed = new System.Windows.Forms.RadioButton();
            this.grp_StatementPeriod = new System.Windows.Forms.GroupBox();
            this.lbl_PeriodTo = new System.Windows.Forms.Label();
            this.lbl_PeriodFrom = new System.Windows.Forms.Label();
            this.rdb_AsOn = new System.Windows.Forms.RadioButton();
            this.rdb_Range = new System.Windows.Forms.RadioButton();
            this.dtp_PeriodTo = new System.Windows.Forms.DateTimePicker();
            this.dtp_PeriodFrom = new System.Windows.Forms.DateTimePicker();
            this.grp_Customer = new System.Windows.Forms.GroupBox();
            this.rdb_Customer = new System.Windows.Forms.RadioButton();
            this.rdb_All = new System.Windows.Forms.RadioButton();
            this.chk_ShowLossColumn = new System.Windows.Forms.CheckBox();
            this.cmb_Customer = new System.Windows.Forms.ComboBox();
            this.chk_NonRegularCustomer = new System.Windows.Forms.CheckBox();
            this.chk_RegularCustomer = new System.Windows.Forms.CheckBox();
            this.btn_ShowResult = new System.Windows.Forms.Button();
            this.pnl_RowNo = new System.Windows.Forms.Panel();
            this.lbl_NumOfRows = new System.Windows.Forms.Label();
            this.dgv_CustomerStatement = new System.Windows.Forms.DataGridView();
            this._extender = new GridViewExtensions.DataGridFilterExtender(this.components);
            this.dgv_CSFooter = new System.Windows.Forms.DataGridView();
            this.rec_Shape = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.grp_StatementType.SuspendLayout();
            this.grp_StatementPeriod.SuspendLayout();
            this.grp_Customer.SuspendLayout();
            this.pnl_RowNo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_CustomerStatement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_CSFooter)).BeginInit();
            this.SuspendLayout();
            // 
            // grp_StatementType
            // 
            this.grp_StatementType.Controls.Add(this.rdb_StatementOfAccount);
            this.grp_StatementType.Controls.Add(this.rdb_OutStandingStatementSummarized);
            this.grp_StatementType.Controls.Add(this.rdb_OutStandingDetailed);
            this.grp_StatementType.Location = new System.Drawing.Point(8, 419);
            this.grp_StatementType.Name = "grp_StatementType";
            this.grp_StatementType.Size = new System.Drawing.Size(248, 83);
            this.grp_StatementType.TabIndex = 8;
            this.grp_StatementType.TabStop = false;
            this.grp_StatementType.Text = "Statement Type";
            // 
            // rdb_StatementOfAccount
            // 
            this.rdb_StatementOfAccount.AutoSize = true;
            this.rdb_StatementOfAccount.Location = new System.Drawing.Point(9, 43);
            this.rdb_StatementOfAccount.Name = "rdb_StatementOfAccount";
            this.rdb_StatementOfAccount.Size = new System.Drawing.Size(131, 17);
            this.rdb_StatementOfAccount.TabIndex = 2;
            this.rdb_StatementOfAccount.Text = "Statement Of Account";
            this.rdb_StatementOfAccount.UseVisualStyleBackColor = true;
            this.rdb_StatementOfAccount.CheckedChanged += new System.EventHandler(this.rdb_StatementOfAccount_CheckedChanged);
            // 
            // rdb_OutStandingStatementSummarized
            // 
            this.rdb_OutStandingStatementSummarized.AutoSize = true;
            this.rdb_OutStandingStatementSummarized.Location = new System.Drawing.Point(9, 63);
            this.rdb_OutStandingStatementSummarized.Name = "rdb_OutStandingStatementSummarized";
            this.rdb_OutStandingStatementSummarized.Size = new System.Drawing.Size(167, 17);
            this.rdb_OutStandingStatementSummarized.TabIndex = 1;
            this.rdb_OutStandingStatementSummarized.Text = "OutStanding Statement Summarized";
            this.rdb_OutStandingStatementSummarized.UseVisualStyleBackColor = true;
            this.rdb_OutStandingStatementSummarized.CheckedChanged += new System.EventHandler(this.rdb_OutStandingStatementSummarized_CheckedChanged);
            // 
            // rdb_OutStandingDetailed
            // 
            this.rdb_OutStandingDetailed.AutoSize = true;
            this.rdb_OutStandingDetailed.Checked = true;
            this.rdb_OutStandingDetailed.Location = new System.Drawing.Point(9, 20);
            this.rdb_OutStandingDetailed.Name = "rdb_OutStandingDetailed";
            this.rdb_OutStandingDetailed.Size = new System.Drawing.Size(127, 17);
            this.rdb_OutStandingDetailed.TabIndex = 0;
            this.rdb_OutStandingDetailed.TabStop = true;
            this.rdb_OutStandingDetailed.Text = "OutStanding Detailed";
            this.rdb_OutStandingDetailed.UseVisualStyleBackColor = true;
            this.rdb_OutStandingDetailed.CheckedChanged += new System.EventHandler(this.rdb_OutStandingDetailed_CheckedChanged);
            // 
            // grp_StatementPeriod
            // 
            this.grp_StatementPeriod.Controls.Add(this.lbl_PeriodTo);
            this.grp_StatementPeriod.Controls.Add(this.lbl_PeriodFrom);
            this.grp_StatementPeriod.Controls.Add(this.rdb_AsOn);
            this.grp_StatementPeriod.Controls.Add(this.rdb_Range);
            this.grp_StatementPeriod.Controls.Add(this.dtp_PeriodTo);
            this.grp_StatementPeriod.Controls.Add(this.dtp_PeriodFrom);
            this.grp_StatementPeriod.Location = new System.Drawing.Point(7, 74);
            this.grp_StatementPeriod.Name = "grp_StatementPeriod";
            this.grp_StatementPeriod.Size = new System.Drawing.Size(248, 73);
            this.grp_StatementPeriod.TabIndex = 3;
            this.grp_StatementPeriod.TabStop = false;
            this.grp_StatementPeriod.Text = "Statement Period";
            // 
            // lbl_PeriodTo
            // 
            this.lbl_PeriodTo.AutoSize = true;
            this.lbl_PeriodTo.Location = new System.Drawing.Point(135, 20);
            this.lbl_PeriodTo.Name = "lbl_PeriodTo";
            this.lbl_PeriodTo.Size = new System.Drawing.Size(53, 13);
            this.lbl_PeriodTo.TabIndex = 14;
            this.lbl_PeriodTo.Text = "Period To";
            // 
            // lbl_PeriodFrom
            // 
            this.lbl_PeriodFrom.AutoSize = true;
            this.lbl_PeriodFrom.Location = new System.Drawing.Point(-2, 20);
            this.lbl_PeriodFrom.Name = "lbl_PeriodFrom";
            this.lbl_PeriodFrom.Size = new System.Drawing.Size(65, 13);
            this.lbl_PeriodFrom.TabIndex = 15;
            this.lbl_PeriodFrom.Text = "Period From";
            // 
            // rdb_AsOn
            // 
            this.rdb_AsOn.AutoSize = true;
            this.rdb_AsOn.Checked = true;
            this.rdb_AsOn.Location = new System.Drawing.Point(9, 46);
            this.rdb_AsOn.Name = "rdb_AsOn";
            this.rdb_AsOn.Size = new System.Drawing.Size(67, 17);
            this.rdb_AsOn.TabIndex = 12;
            this.rdb_AsOn.TabStop = true;
            this.rdb_AsOn.Text = "As On To";
            this.rdb_AsOn.UseVisualStyleBackColor = true;
            this.rdb_AsOn.CheckedChanged += new System.EventHandler(this.rdb_AsOn_CheckedChanged);
            // 
            // rdb_Range
            // 
            this.rdb_Range.AutoSize = true;
            this.rdb_Range.Location = new System.Drawing.Point(77, 46);
            this.rdb_Range.Name = "rdb_Range";
            this.rdb_Range.Size = new System.Drawing.Size(96, 17);
            this.rdb_Range.TabIndex = 13;
            this.rdb_Range.Text = "Range From To";
            this.rdb_Range.UseVisualStyleBackColor = true;
            this.rdb_Range.CheckedChanged += new System.EventHandler(this.rdb_Range_CheckedChanged);
            // 
            // dtp_PeriodTo
            // 
            this.dtp_PeriodTo.CalendarForeColor = System.Drawing.Color.Black;
            this.dtp_PeriodTo.CalendarTrailingForeColor = System.Drawing.Color.Black;
            this.dtp_PeriodTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_PeriodTo.Location = new System.Drawing.Point(125, 36);
            this.dtp_PeriodTo.Name = "dtp_PeriodTo";
            this.dtp_PeriodTo.Size = new System.Drawing.Size(120, 21);
            this.dtp_PeriodTo.TabIndex = 11;
            // 
            // dtp_PeriodFrom
            // 
            this.dtp_PeriodFrom.CalendarForeColor = System.Drawing.Color.Black;
            this.dtp_PeriodFrom.CalendarTrailingForeColor = System.Drawing.Color.Black;
            this.dtp_PeriodFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_PeriodFrom.Location = new System.Drawing.Point(-2, 36);
            this.dtp_PeriodFrom.Name = "dtp_PeriodFrom";
            this.dtp_PeriodFrom.Size = new System.Drawing.Size(120, 21);
            this.dtp_PeriodFrom.TabIndex = 0;
            // 
            // grp_Customer
            // 
            this.grp_Customer.Controls.Add(this.rdb_Customer);
            this.grp_Customer.Controls.Add(this.rdb_All);
            this.grp_Customer.Controls.Add(this.chk_ShowLossColumn);
            this.grp_Customer.Controls.Add(this.cmb_Customer);
            this.grp_Customer.Controls.Add(this.chk_NonRegularCustomer);
            this.grp_Customer.Controls.Add(this.chk_RegularCustomer);
            this.grp_Customer.Location = new System.Drawing.Point(7, 159);
            this.grp_Customer.Name = "grp_Customer";
            this.grp_Customer.Size = new System.Drawing.Size(248, 137);
            this.grp_Customer.TabIndex = 14;
            this.grp_Customer.TabStop = false;
            this.grp_Customer.Text = "Customer Criteria";
            // 
            // rdb_Customer
            // 
            this.rdb_Customer.AutoSize = true;
            this.rdb_Customer.Location = new System.Drawing.Point(6, 43);
            this.rdb_Customer.Name = "rdb_Customer";
            this.rdb_Customer.Size = new System.Drawing.Size(71, 17);
            this.rdb_Customer.TabIndex = 16;
            this.rdb_Customer.Text = "Customer";
            this.rdb_Customer.UseVisualStyleBackColor = true;
            this.rdb_Customer.CheckedChanged += new System.EventHandler(this.rdb_Customer_CheckedChanged);
            // 
            // rdb_All
            // 
            this.rdb_All.AutoSize = true;
            this.rdb_All.Location = new System.Drawing.Point(6, 20);
            this.rdb_All.Name = "rdb_All";
            this.rdb_All.Size = new System.Drawing.Size(36, 17);
            this.rdb_All.TabIndex = 15;
            this.rdb_All.Text = "All";
            this.rdb_All.UseVisualStyleBackColor = true;
            this.rdb_All.CheckedChanged += new System.EventHandler(this.rdb_All_CheckedChanged);
            // 
            // chk_ShowLossColumn
            // 
            this.chk_ShowLossColumn.AutoSize = true;
            this.chk_ShowLossColumn.Checked = true;
            this.chk_ShowLossColumn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_ShowLossColumn.Location = new System.Drawing.Point(6, 113);
            this.chk_ShowLossColumn.Name = "chk_ShowLossColumn";
            this.chk_ShowLossColumn.Size = new System.Drawing.Size(119, 17);
            this.chk_ShowLossColumn.TabIndex = 3;
            this.chk_ShowLossColumn.Text = "Show Loss Column";
            this.chk_ShowLossColumn.UseVisualStyleBackColor = true;
            // 
            // cmb_Customer
            // 
            this.cmb_Customer.CausesValidation = false;
            this.cmb_Customer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Customer.FormattingEnabled = true;
            this.cmb_Customer.Location = new System.Drawing.Point(21, 60);
            this.cmb_Customer.Name = "cmb_Customer";
            this.cmb_Customer.Size = new System.Drawing.Size(188, 21);
            this.cmb_Customer.TabIndex = 8;
            // 
            // chk_NonRegularCustomer
            // 
            this.chk_NonRegularCustomer.AutoSize = true;
            this.chk_NonRegularCustomer.Location = new System.Drawing.Point(6, 97);
            this.chk_NonRegularCustomer.Name = "chk_NonRegularCustomer";
            this.chk_NonRegularCustomer.Size = new System.Drawing.Size(169, 17);
            this.chk_NonRegularCustomer.TabIndex = 6;
            this.chk_NonRegularCustomer.Text = "Include Non - Regular Customer";
            this.chk_NonRegularCustomer.UseVisualStyleBackColor = true;
            // 
            // chk_RegularCustomer
            // 
            this.chk_RegularCustomer.AutoSize = true;
            this.chk_RegularCustomer.Location = new System.Drawing.Point(6, 82);
            this.chk_RegularCustomer.Name = "chk_RegularCustomer";
            this.chk_RegularCustomer.Size = new System.Drawing.Size(183, 17);
            this.chk_RegularCustomer.TabIndex = 5;
            this.chk_RegularCustomer.Text = "Include Regular Customers Only";
            this.chk_RegularCustomer.UseVisualStyleBackColor = true;
            // 
            // btn_ShowResult
            // 
            this.btn_ShowResult.Enabled = false;
            this.btn_ShowResult.Location = new System.Drawing.Point(7, 508);
            this.btn_ShowResult.Name = "btn_ShowResult";
            this.btn_ShowResult.Size = new System.Drawing.Size(248, 23);
            this.btn_ShowResult.TabIndex = 12;
            this.btn_ShowResult.Text = "Show Result";
            this.btn_ShowResult.UseVisualStyleBackColor = true;
            this.btn_ShowResult.Click += new System.EventHandler(this.btn_ShowResult_Click);
            // 
            // pnl_RowNo
            // 
            this.pnl_RowNo.Controls.Add(this.lbl_NumOfRows);
            this.pnl_RowNo.Location = new System.Drawing.Point(7, -3);
            this.pnl_RowNo.Name = "pnl_RowNo";
            this.pnl_RowNo.Size = new System.Drawing.Size(248, 67);
            this.pnl_RowNo.TabIndex = 13;
            // 
            // lbl_NumOfRows
            // 
            this.lbl_NumOfRows.AutoSize = true;
            this.lbl_NumOfRows.Location = new System.Drawing.Point(4, 3);
            this.lbl_NumOfRows.Name = "lbl_NumOfRows";
            this.lbl_NumOfRows.Size = new System.Drawing.Size(61, 13);
            this.lbl_NumOfRows.TabIndex = 0;
            this.lbl_NumOfRows.Text = "0 Row(s)";
            // 
            // dgv_CustomerStatement
            // 
            this.dgv_CustomerStatement.ColumnHeadersHeight = 25;
            this.dgv_CustomerStatement.Location = new System.Drawing.Point(261, 0);
            this.dgv_CustomerStatement.Name = "dgv_CustomerStatement";
            this.dgv_CustomerStatement.ReadOnly = true;
            this.dgv_CustomerStatement.RowHeadersVisible = false;
            this.dgv_CustomerStatement.Size = new System.Drawing.Size(1236, 531);
            this.dgv_CustomerStatement.TabIndex = 14;
            this.dgv_CustomerStatement.VirtualMode = true;
            this.dgv_CustomerStatement.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv_CustomerStatement_CellFormatting);
            this.dgv_CustomerStatement.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgv_CustomerStatement_ColumnWidthChanged);
            this.dgv_CustomerStatement.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_CustomerStatement_DataBindingComplete);
            // 
            // _extender
            // 
            this._extender.DataGridView = this.dgv_CustomerStatement;
            ((GridViewExtensions.GridFilterFactories.DefaultGridFilterFactory)(this._extender.FilterFactory)).CreateDistinctGridFilters = true;
            ((GridViewExtensions.GridFilterFactories.DefaultGridFilterFactory)(this._extender.FilterFactory)).HorizontalButtonAlign = System.Drawing.ContentAlignment.MiddleRight;
            ((GridViewExtensions.GridFilterFactories.DefaultGridFilterFactory)(this._extender.FilterFactory)).TextBoxHeight = 15;
            ((GridViewExtensions.GridFilterFactories.DefaultGridFilterFactory)(this._extender.FilterFactory)).VerticalButtonAlign = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            // 
            // dgv_CSFooter
            // 
            this.dgv_CSFooter.AllowUserToAddRows = false;
            this.dgv_CSFooter.AllowUserToDeleteRows = false;
            this.dgv_CSFooter.ColumnHeadersHeight = 30;
            this.dgv_CSFooter.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_CSFooter.Location = new System.Drawing.Point(261, 0);
            this.dgv_CSFooter.Name = "dgv_CSFooter";
            this.dgv_CSFooter.RowHeadersVisible = false;
            this.dgv_CSFooter.Size = new System.Drawing.Size(1236, 63);
            this.dgv_CSFooter.TabIndex = 11;
            this.dgv_CSFooter.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgv_CSFooter_ColumnWidthChanged);
            // 
            // rec_Shape
            // 
            this.rec_Shape.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.rec_Shape.BorderColor = System.Drawing.SystemColors.ButtonShadow;
            this.rec_Shape.BorderStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.rec_Shape.FillColor = System.Drawing.SystemColors.ButtonShadow;
            this.rec_Shape.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
            this.rec_Shape.Location = new System.Drawing.Point(262, 1);
            this.rec_Shape.Name = "rec_Shape";
            this.rec_Shape.Size = new System.Drawing.Size(1234, 61);
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.rec_Shape});
            this.shapeContainer1.Size = new System.Drawing.Size(1500, 529);
            this.shapeContainer1.TabIndex = 12;
            this.shapeContainer1.TabStop = false;
            // 
            // frm_CustomerStatement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1499, 529);
            this.Controls.Add(this.dgv_CSFooter);
            this.Controls.Add(this.dgv_CustomerStatement);
            this.Controls.Add(this.btn_ShowResult);
            this.Controls.Add(this.grp_Customer);
            this.Controls.Add(this.grp_StatementPeriod);
            this.Controls.Add(this.grp_StatementType);
            this.Controls.Add(this.pnl_RowNo);
            this.Controls.Add(this.shapeContainer1);
            this.MinimumSize = new System.Drawing.Size(1291, 477);
            this.Name = "frm_CustomerStatement";
            this.Text = "Statement of Customer Accounts";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_CustomerStatement_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_CustomerStatement_FormClosed);
            this.Load += new System.EventHandler(this.frm_CustomerStatement_Load);
            this.Activated += new System.EventHandler(this.frm_CustomerStatement_Activated);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_CustomerStatement_KeyDown);
            this.grp_StatementType.ResumeLayout(false);
            this.grp_StatementType.PerformLayout();
            this.grp_StatementPeriod.ResumeLayout(false);
            this.grp_StatementPeriod.PerformLayout();
            this.grp_Customer.ResumeLayout(false);
            this.grp_Customer.PerformLayout();
            this.pnl_RowNo.ResumeLayout(false);
            this.pnl_RowNo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_CustomerStatement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_CSFooter)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private System.Windows.Forms.GroupBox grp_StatementType;
        private System.Windows.Forms.RadioButton rdb_OutStandingStatementSummarized;
        private System.Windows.Forms.RadioButton rdb_OutStandingDetailed;
        private System.Windows.Forms.GroupBox grp_StatementPeriod;
        private System.Windows.Forms.Label lbl_PeriodTo;
        private System.Windows.Forms.Label lbl_PeriodFrom;
        private System.Windows.Forms.RadioButton rdb_AsOn;
        private System.Windows.Forms.RadioButton rdb_Range;
        private System.Windows.Forms.DateTimePicker dtp_PeriodTo;
        private System.Windows.Forms.DateTimePicker dtp_PeriodFrom;
        private System.Windows.Forms.GroupBox grp_Customer;
        private System.Windows.Forms.RadioButton rdb_Customer;
        private System.Windows.Forms.RadioButton rdb_All;
        private System.Windows.Forms.CheckBox chk_ShowLossColumn;
        private System.Windows.Forms.ComboBox cmb_Customer;
        private System.Windows.Forms.CheckBox chk_NonRegularCustomer;
        private System.Windows.Forms.CheckBox chk_RegularCustomer;
        private System.Windows.Forms.Button btn_ShowResult;
        private System.Windows.Forms.Panel pnl_RowNo;
        private System.Windows.Forms.Label lbl_NumOfRows;
        public System.Windows.Forms.DataGridView dgv_CustomerStatement;
        private GridViewExtensions.DataGridFilterExtender _extender;
        private System.Windows.Forms.RadioButton rdb_StatementOfAccount;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rec_Shape;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private System.Windows.Forms.DataGridView dgv_CSFooter;
    }
}
