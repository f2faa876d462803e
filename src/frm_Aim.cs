/*
 * Shows a dashboard form that loads job and invoice figures from the service once when it is built
 * and again on each Refresh click. The loaded figures fill labels, a read-only grid, a line chart
 * across years and a pie chart for the year picked in a combo box. LoadData runs the steps in
 * order: it builds the binding source and charts, fetches JobsOnDashBoard, then BindData fills the
 * grid, the year list and the line chart. Filling the year list selects the current year, which
 * raises the combo's change event and draws the pie chart. The form also keeps its own tab page
 * selected and, when the user closes it, hands the close decision to the enclosing home form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using GridViewExtensions;

using TELSATOR;
using TELSATOR.Exceptions;
using TELSATOR.AuthorizeUserToken;
using TELSATOR.TELSATOR_Service;

using FormTypes;

namespace TELSATOR
{
    public class frm_Aim : System.Windows.Forms.Form
    {
        #region VariableDeclartion
        private System.Windows.Forms.Label lbl_Name;
        private System.Windows.Forms.Label lbl_Date;
        public System.Windows.Forms.Label lbl_Welcome;
        private System.Windows.Forms.Label lbl_Title1;
        private System.Windows.Forms.Label lbl_Title2;
        private System.Windows.Forms.GroupBox grp_WorkToComplete;
        private System.Windows.Forms.Label lbl_OverDueInvoices;
        private System.Windows.Forms.Label lbl_OnHoldInvoices;
        private System.Windows.Forms.Label lbl_PendingJobs;
        private System.Windows.Forms.Label lbl_PendingJobsCount;
        private System.Windows.Forms.Label lbl_OverDueInvoicesCount;
        private System.Windows.Forms.Label lbl_OnHoldInvoicesCount;
        private System.Windows.Forms.DataGridView dgv_JobsOnDashBoard;
        private System.Windows.Forms.GroupBox grp_BusinessAnalysis;
        private System.Windows.Forms.ComboBox cmb_Years;
        private System.Windows.Forms.Panel pnl_JobAllocation;
        private System.Windows.Forms.Panel pnl_Header;
        private System.Windows.Forms.Button btn_Refresh;
        private System.Windows.Forms.Panel pnl_JobAnalysis;
        private System.Windows.Forms.Label lbl_Message;
        private System.Windows.Forms.Panel pnl_Footer;
        private System.Windows.Forms.Label lbl_Licensed;
        private System.Windows.Forms.Panel pnl_TotalNumberOfJobs;

        private System.Windows.Forms.BindingSource _source;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPage;

        /// <summary>
        /// Latest service result, shared by LoadData, LoadLineChart and the year combo handler; the
        /// handler reads its DashJobs again for each year chosen.
        /// </summary>
        TELSATOR.TELSATOR_Service.JobsOnDashBoard JobsList;
        /// <summary>
        /// Service client built anew on each LoadData call, with the token behaviour added before
        /// any request is sent.
        /// </summary>
        TELSATORClient srv;
        
        /// <summary>
        /// Both charts are rebuilt by InitializeChart on every LoadData call; they become visible
        /// only once LoadPieChart or LoadLineChart adds them to their panels.
        /// </summary>
        System.Windows.Forms.DataVisualization.Charting.Chart pieChart;
        System.Windows.Forms.DataVisualization.Charting.Chart lineChart;
        
        /// <summary>
        /// Years from the fixed start year up to the current year, filled by LoadYears;
        /// LoadLineChart needs it filled first, since it makes one point per year.
        /// </summary>
        List<int> years;
        
        /// <summary>
        /// Set to SEARCH in LoadData; the setter is private, so only this form changes it.
        /// </summary>
        public FormType frmType { get; private set; }
        #endregion
        /// <summary>
        /// components is created in InitializeChart, which the constructor reaches through
        /// LoadData, so it is not null once construction finishes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the fixed layout: a read-only grid that only code can edit, count labels, the
        /// empty chart panels, the year combo and the header and footer panels. It also wires the
        /// grid, combo, button and form events that drive the rest of the class.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Aim));
            this.lbl_Welcome = new System.Windows.Forms.Label();
            this.lbl_Name = new System.Windows.Forms.Label();
            this.lbl_Date = new System.Windows.Forms.Label();
            this.lbl_Title1 = new System.Windows.Forms.Label();
            this.lbl_Title2 = new System.Windows.Forms.Label();
            this.grp_WorkToComplete = new System.Windows.Forms.GroupBox();
            this.dgv_JobsOnDashBoard = new System.Windows.Forms.DataGridView();
            this.lbl_OverDueInvoicesCount = new System.Windows.Forms.Label();
            this.lbl_OnHoldInvoicesCount = new System.Windows.Forms.Label();
            this.lbl_PendingJobsCount = new System.Windows.Forms.Label();
            this.lbl_OverDueInvoices = new System.Windows.Forms.Label();
            this.lbl_OnHoldInvoices = new System.Windows.Forms.Label();
            this.lbl_PendingJobs = new System.Windows.Forms.Label();
            this.grp_BusinessAnalysis = new System.Windows.Forms.GroupBox();
            this.pnl_TotalNumberOfJobs = new System.Windows.Forms.Panel();
            this.lbl_Message = new System.Windows.Forms.Label();
            this.pnl_JobAnalysis = new System.Windows.Forms.Panel();
            this.pnl_JobAllocation = new System.Windows.Forms.Panel();
            this.cmb_Years = new System.Windows.Forms.ComboBox();
            this.pnl_Header = new System.Windows.Forms.Panel();
            this.btn_Refresh = new System.Windows.Forms.Button();
            this.pnl_Footer = new System.Windows.Forms.Panel();
            this.lbl_Licensed = new System.Windows.Forms.Label();
            this.grp_WorkToComplete.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_JobsOnDashBoard)).BeginInit();
            this.grp_BusinessAnalysis.SuspendLayout();
            this.pnl_TotalNumberOfJobs.SuspendLayout();
            this.pnl_Header.SuspendLayout();
            this.pnl_Footer.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_Welcome
            // 
            this.lbl_Welcome.AutoSize = true;
            this.lbl_Welcome.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Welcome.Location = new System.Drawing.Point(3, 45);
            this.lbl_Welcome.Name = "lbl_Welcome";
            this.lbl_Welcome.Size = new System.Drawing.Size(98, 24);
            this.lbl_Welcome.TabIndex = 0;
            this.lbl_Welcome.Text = "Welcome";
            // 
            // lbl_Name
            // 
            this.lbl_Name.AutoSize = true;
            this.lbl_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Name.ForeColor = System.Drawing.Color.Maroon;
            this.lbl_Name.Location = new System.Drawing.Point(107, 45);
            this.lbl_Name.Name = "lbl_Name";
            this.lbl_Name.Size = new System.Drawing.Size(199, 24);
            this.lbl_Name.TabIndex = 1;
            this.lbl_Name.Text = "JANE DOE";
            // 
            // lbl_Date
            // 
            this.lbl_Date.AutoSize = true;
            this.lbl_Date.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Date.Location = new System.Drawing.Point(943, 56);
            this.lbl_Date.Name = "lbl_Date";
            this.lbl_Date.Size = new System.Drawing.Size(90, 13);
            this.lbl_Date.TabIndex = 2;
            this.lbl_Date.Text = "Today\'s Date: ";
            // 
            // lbl_Title1
            // 
            this.lbl_Title1.AutoSize = true;
            this.lbl_Title1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Title1.ForeColor = System.Drawing.Color.Red;
            this.lbl_Title1.Location = new System.Drawing.Point(440, 86);
            this.lbl_Title1.Name = "lbl_Title1";
            this.lbl_Title1.Size = new System.Drawing.Size(191, 20);
            this.lbl_Title1.TabIndex = 3;
            this.lbl_Title1.Text = "Active Issues Manager";
            // 
            // lbl_Title2
            // 
            this.lbl_Title2.AutoSize = true;
            this.lbl_Title2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Title2.Location = new System.Drawing.Point(473, 107);
            this.lbl_Title2.Name = "lbl_Title2";
            this.lbl_Title2.Size = new System.Drawing.Size(122, 16);
            this.lbl_Title2.TabIndex = 4;
            this.lbl_Title2.Text = "Summary of CFS";
            // 
            // grp_WorkToComplete
            // 
            this.grp_WorkToComplete.Controls.Add(this.dgv_JobsOnDashBoard);
            this.grp_WorkToComplete.Controls.Add(this.lbl_OverDueInvoicesCount);
            this.grp_WorkToComplete.Controls.Add(this.lbl_OnHoldInvoicesCount);
            this.grp_WorkToComplete.Controls.Add(this.lbl_PendingJobsCount);
            this.grp_WorkToComplete.Controls.Add(this.lbl_OverDueInvoices);
            this.grp_WorkToComplete.Controls.Add(this.lbl_OnHoldInvoices);
            this.grp_WorkToComplete.Controls.Add(this.lbl_PendingJobs);
            this.grp_WorkToComplete.Location = new System.Drawing.Point(12, 131);
            this.grp_WorkToComplete.Name = "grp_WorkToComplete";
            this.grp_WorkToComplete.Size = new System.Drawing.Size(520, 426);
            this.grp_WorkToComplete.TabIndex = 5;
            this.grp_WorkToComplete.TabStop = false;
            this.grp_WorkToComplete.Text = "Work to Complete";
            // 
            // dgv_JobsOnDashBoard
            // 
            this.dgv_JobsOnDashBoard.AllowUserToAddRows = false;
            this.dgv_JobsOnDashBoard.AllowUserToDeleteRows = false;
            this.dgv_JobsOnDashBoard.AllowUserToOrderColumns = true;
            this.dgv_JobsOnDashBoard.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_JobsOnDashBoard.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgv_JobsOnDashBoard.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv_JobsOnDashBoard.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_JobsOnDashBoard.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv_JobsOnDashBoard.Location = new System.Drawing.Point(280, 38);
            this.dgv_JobsOnDashBoard.Name = "dgv_JobsOnDashBoard";
            this.dgv_JobsOnDashBoard.ReadOnly = true;
            this.dgv_JobsOnDashBoard.RowHeadersWidth = 24;
            this.dgv_JobsOnDashBoard.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv_JobsOnDashBoard.Size = new System.Drawing.Size(223, 382);
            this.dgv_JobsOnDashBoard.TabIndex = 12;
            this.dgv_JobsOnDashBoard.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv_JobsOnDashBoard_CellFormatting);
            this.dgv_JobsOnDashBoard.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_JobsOnDashBoard_DataBindingComplete);
            // 
            // lbl_OverDueInvoicesCount
            // 
            this.lbl_OverDueInvoicesCount.AutoSize = true;
            this.lbl_OverDueInvoicesCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_OverDueInvoicesCount.ForeColor = System.Drawing.Color.Blue;
            this.lbl_OverDueInvoicesCount.Location = new System.Drawing.Point(198, 85);
            this.lbl_OverDueInvoicesCount.Name = "lbl_OverDueInvoicesCount";
            this.lbl_OverDueInvoicesCount.Size = new System.Drawing.Size(0, 16);
            this.lbl_OverDueInvoicesCount.TabIndex = 11;
            this.lbl_OverDueInvoicesCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_OnHoldInvoicesCount
            // 
            this.lbl_OnHoldInvoicesCount.AutoSize = true;
            this.lbl_OnHoldInvoicesCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_OnHoldInvoicesCount.ForeColor = System.Drawing.Color.Blue;
            this.lbl_OnHoldInvoicesCount.Location = new System.Drawing.Point(200, 60);
            this.lbl_OnHoldInvoicesCount.Name = "lbl_OnHoldInvoicesCount";
            this.lbl_OnHoldInvoicesCount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_OnHoldInvoicesCount.Size = new System.Drawing.Size(16, 16);
            this.lbl_OnHoldInvoicesCount.TabIndex = 10;
            this.lbl_OnHoldInvoicesCount.Text = "0";
            this.lbl_OnHoldInvoicesCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_PendingJobsCount
            // 
            this.lbl_PendingJobsCount.AutoSize = true;
            this.lbl_PendingJobsCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_PendingJobsCount.ForeColor = System.Drawing.Color.Blue;
            this.lbl_PendingJobsCount.Location = new System.Drawing.Point(199, 36);
            this.lbl_PendingJobsCount.Name = "lbl_PendingJobsCount";
            this.lbl_PendingJobsCount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_PendingJobsCount.Size = new System.Drawing.Size(16, 16);
            this.lbl_PendingJobsCount.TabIndex = 7;
            this.lbl_PendingJobsCount.Text = "0";
            this.lbl_PendingJobsCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_OverDueInvoices
            // 
            this.lbl_OverDueInvoices.AutoSize = true;
            this.lbl_OverDueInvoices.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_OverDueInvoices.ForeColor = System.Drawing.Color.Black;
            this.lbl_OverDueInvoices.Location = new System.Drawing.Point(14, 88);
            this.lbl_OverDueInvoices.Name = "lbl_OverDueInvoices";
            this.lbl_OverDueInvoices.Size = new System.Drawing.Size(112, 13);
            this.lbl_OverDueInvoices.TabIndex = 9;
            this.lbl_OverDueInvoices.Text = "Overdue Invoices are:";
            this.lbl_OverDueInvoices.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_OnHoldInvoices
            // 
            this.lbl_OnHoldInvoices.AutoSize = true;
            this.lbl_OnHoldInvoices.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_OnHoldInvoices.ForeColor = System.Drawing.Color.Black;
            this.lbl_OnHoldInvoices.Location = new System.Drawing.Point(14, 63);
            this.lbl_OnHoldInvoices.Name = "lbl_OnHoldInvoices";
            this.lbl_OnHoldInvoices.Size = new System.Drawing.Size(106, 13);
            this.lbl_OnHoldInvoices.TabIndex = 8;
            this.lbl_OnHoldInvoices.Text = "Invoices on hold are:";
            this.lbl_OnHoldInvoices.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_PendingJobs
            // 
            this.lbl_PendingJobs.AutoSize = true;
            this.lbl_PendingJobs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_PendingJobs.ForeColor = System.Drawing.Color.Black;
            this.lbl_PendingJobs.Location = new System.Drawing.Point(14, 38);
            this.lbl_PendingJobs.Name = "lbl_PendingJobs";
            this.lbl_PendingJobs.Size = new System.Drawing.Size(178, 13);
            this.lbl_PendingJobs.TabIndex = 7;
            this.lbl_PendingJobs.Text = "Jobs still pending to be invoiced are:";
            this.lbl_PendingJobs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grp_BusinessAnalysis
            // 
            this.grp_BusinessAnalysis.Controls.Add(this.pnl_TotalNumberOfJobs);
            this.grp_BusinessAnalysis.Controls.Add(this.pnl_JobAnalysis);
            this.grp_BusinessAnalysis.Controls.Add(this.pnl_JobAllocation);
            this.grp_BusinessAnalysis.Controls.Add(this.cmb_Years);
            this.grp_BusinessAnalysis.Location = new System.Drawing.Point(549, 131);
            this.grp_BusinessAnalysis.Name = "grp_BusinessAnalysis";
            this.grp_BusinessAnalysis.Size = new System.Drawing.Size(553, 426);
            this.grp_BusinessAnalysis.TabIndex = 7;
            this.grp_BusinessAnalysis.TabStop = false;
            this.grp_BusinessAnalysis.Text = "Business Analysis";
            // 
            // pnl_TotalNumberOfJobs
            // 
            this.pnl_TotalNumberOfJobs.BackColor = System.Drawing.Color.White;
            this.pnl_TotalNumberOfJobs.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl_TotalNumberOfJobs.Controls.Add(this.lbl_Message);
            this.pnl_TotalNumberOfJobs.Location = new System.Drawing.Point(18, 221);
            this.pnl_TotalNumberOfJobs.Name = "pnl_TotalNumberOfJobs";
            this.pnl_TotalNumberOfJobs.Size = new System.Drawing.Size(517, 25);
            this.pnl_TotalNumberOfJobs.TabIndex = 14;
            // 
            // lbl_Message
            // 
            this.lbl_Message.AutoSize = true;
            this.lbl_Message.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Message.ForeColor = System.Drawing.Color.Black;
            this.lbl_Message.Location = new System.Drawing.Point(108, 2);
            this.lbl_Message.Name = "lbl_Message";
            this.lbl_Message.Size = new System.Drawing.Size(17, 17);
            this.lbl_Message.TabIndex = 13;
            this.lbl_Message.Text = "0";
            this.lbl_Message.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_JobAnalysis
            // 
            this.pnl_JobAnalysis.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl_JobAnalysis.Location = new System.Drawing.Point(18, 245);
            this.pnl_JobAnalysis.Name = "pnl_JobAnalysis";
            this.pnl_JobAnalysis.Size = new System.Drawing.Size(517, 175);
            this.pnl_JobAnalysis.TabIndex = 5;
            // 
            // pnl_JobAllocation
            // 
            this.pnl_JobAllocation.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl_JobAllocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_JobAllocation.Location = new System.Drawing.Point(18, 47);
            this.pnl_JobAllocation.Name = "pnl_JobAllocation";
            this.pnl_JobAllocation.Size = new System.Drawing.Size(517, 175);
            this.pnl_JobAllocation.TabIndex = 4;
            // 
            // cmb_Years
            // 
            this.cmb_Years.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmb_Years.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_Years.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Years.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmb_Years.FormattingEnabled = true;
            this.cmb_Years.IntegralHeight = false;
            this.cmb_Years.Location = new System.Drawing.Point(432, 17);
            this.cmb_Years.MaxDropDownItems = 5;
            this.cmb_Years.Name = "cmb_Years";
            this.cmb_Years.Size = new System.Drawing.Size(103, 21);
            this.cmb_Years.TabIndex = 2;
            this.cmb_Years.SelectedIndexChanged += new System.EventHandler(this.cmb_Years_SelectedIndexChanged);
            // 
            // pnl_Header
            // 
            this.pnl_Header.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.pnl_Header.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl_Header.Controls.Add(this.btn_Refresh);
            this.pnl_Header.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Header.Location = new System.Drawing.Point(0, 0);
            this.pnl_Header.Name = "pnl_Header";
            this.pnl_Header.Size = new System.Drawing.Size(1138, 40);
            this.pnl_Header.TabIndex = 11;
            // 
            // btn_Refresh
            // 
            this.btn_Refresh.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_Refresh.Image = ((System.Drawing.Image)(resources.GetObject("btn_Refresh.Image")));
            this.btn_Refresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Refresh.Location = new System.Drawing.Point(1031, 4);
            this.btn_Refresh.Name = "btn_Refresh";
            this.btn_Refresh.Size = new System.Drawing.Size(70, 30);
            this.btn_Refresh.TabIndex = 30;
            this.btn_Refresh.Text = "Refresh";
            this.btn_Refresh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Refresh.UseVisualStyleBackColor = false;
            this.btn_Refresh.Click += new System.EventHandler(this.btn_Refresh_Click);
            // 
            // pnl_Footer
            // 
            this.pnl_Footer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl_Footer.Controls.Add(this.lbl_Licensed);
            this.pnl_Footer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Footer.Location = new System.Drawing.Point(0, 605);
            this.pnl_Footer.Name = "pnl_Footer";
            this.pnl_Footer.Size = new System.Drawing.Size(1138, 29);
            this.pnl_Footer.TabIndex = 12;
            // 
            // lbl_Licensed
            // 
            this.lbl_Licensed.AutoSize = true;
            this.lbl_Licensed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Licensed.ForeColor = System.Drawing.Color.Red;
            this.lbl_Licensed.Location = new System.Drawing.Point(473, 7);
            this.lbl_Licensed.Name = "lbl_Licensed";
            this.lbl_Licensed.Size = new System.Drawing.Size(263, 13);
            this.lbl_Licensed.TabIndex = 13;
            this.lbl_Licensed.Text = "This product is licensed to: Example Freight Services";
            this.lbl_Licensed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frm_Aim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            // AutoSize stays off: under Mono an auto-sized, maximized MDI child resizes itself without end.
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(1138, 634);
            this.Controls.Add(this.pnl_Footer);
            this.Controls.Add(this.pnl_Header);
            this.Controls.Add(this.grp_BusinessAnalysis);
            this.Controls.Add(this.grp_WorkToComplete);
            this.Controls.Add(this.lbl_Title2);
            this.Controls.Add(this.lbl_Title1);
            this.Controls.Add(this.lbl_Date);
            this.Controls.Add(this.lbl_Name);
            this.Controls.Add(this.lbl_Welcome);
            this.Name = "frm_Aim";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Aim";
            this.Activated += new System.EventHandler(this.frm_Aim_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Aim_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_Aim_FormClosed);
            this.Load += new System.EventHandler(this.frm_Aim_Load);
            this.grp_WorkToComplete.ResumeLayout(false);
            this.grp_WorkToComplete.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_JobsOnDashBoard)).EndInit();
            this.grp_BusinessAnalysis.ResumeLayout(false);
            this.pnl_TotalNumberOfJobs.ResumeLayout(false);
            this.pnl_TotalNumberOfJobs.PerformLayout();
            this.pnl_Header.ResumeLayout(false);
            this.pnl_Footer.ResumeLayout(false);
            this.pnl_Footer.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        /// <summary>
        /// Combo entry holding a year as display text plus a value; ToString returns Text, so the
        /// combo shows the year and FindStringExact in LoadYears matches on it.
        /// </summary>
        private class ComboboxItem
        {
            public string Text { get; set; }
            public object Value { get; set; }

            public override string ToString()
            {
                return Text;
            }
        }

        /// <summary>
        /// Tab page that hosts this form; frm_Aim_Activated selects it and frm_Aim_FormClosing
        /// disposes and removes it.
        /// </summary>
        public TabPage TabPg
        {
            get { return tabPage; }
            set { tabPage = value; }
        }

        /// <summary>
        /// Write-only; the tab control must be set before the form is first activated, because
        /// frm_Aim_Activated uses it without a null check.
        /// </summary>
        public TabControl TabCtrl
        {
            set { tabControl = value; }
        }

        System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Loads data inside the constructor, so the service is called, and any error shown, before
        /// the form is displayed.
        /// </summary>
        public frm_Aim()
        {
            InitializeComponent();
            LoadData();
        }
        void frm_Aim_Load(object sender, EventArgs e)
        {
            // Maximizes on load rather than in the designer settings.
            this.WindowState = FormWindowState.Maximized;
        }
        void frm_Aim_Activated(object sender, EventArgs e)
        {
            // Each time the form is activated, its hosting tab is brought forward so the tab strip
            // stays in step with the active form.
            tabControl.SelectedTab = tabPage;
        }
        /// <summary>
        /// Resets the page and reloads it; Refresh calls it again, so each call repeats every step,
        /// including rebuilding the charts and the service client.
        /// </summary>
        private void LoadData()
        {
            this.Cursor = Cursors.WaitCursor;
            frmType = FormType.SEARCH;

            // Takes the employee name from a static value on the login form, so login must already
            // have set it.
            lbl_Name.Text = frm_Login.EmpName;  
            
            JobsList = new TELSATOR.TELSATOR_Service.JobsOnDashBoard();
            // Date is written as two-digit day, abbreviated month name and four-digit year, using
            // the current culture's month names.
            lbl_Date.Text = string.Format("Today's Date:{0:dd-MMM-yyyy}", DateTime.Today);

            // The binding source has to exist before BindData runs, which sets its DataSource.
            _source = new BindingSource();
            dgv_JobsOnDashBoard.DataSource = _source;
            // Charts must exist before BindData, since LoadLineChart and the pie chart draw into
            // them.
            InitializeChart();

            try
            {
                srv = new TELSATORClient();

                // The behaviour is added before the first call, so GetJobsOnDashboard already
                // carries it.
                srv.Endpoint.Behaviors.Add(new TELSATOR.AuthorizeUserToken.ClientMessageBehaviour());

                JobsList = srv.GetJobsOnDashboard();

                // On a null result the labels, grid and charts keep whatever they held before.
                if (JobsList != null)
                {
                    lbl_PendingJobsCount.Text = Convert.ToString(JobsList.PendingJobs);
                    lbl_OnHoldInvoicesCount.Text = Convert.ToString(JobsList.OnHoldInvoices);
                    BindData(JobsList.DashJobs);
                }

            }
            catch (FaultException<MyFaultException> fault)
            {
                // Service faults are written to the trace log first, then the detail's AcessDenied
                // flag picks which message the user sees.
                System.Diagnostics.TextWriterTraceListener myListener = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(myListener, fault.Detail.ErrorMessage, fault.Detail.StackTraceMessage);

                if (fault.Detail.AcessDenied)
                {
                    DataHelper.ShowAccessDeniedErrorMessage();
                }
                else
                {
                    DataHelper.LogInternalError();
                }
            }
            catch (Exception err)
            {
                // Any other exception is logged with its message and stack trace and then shown as
                // a generic error. The exception is not rethrown, so the cursor reset below runs
                // on every path.
                System.Diagnostics.TextWriterTraceListener myListener = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(myListener, err.Message, err.StackTrace);
                DataHelper.ShowErrorMessage();
            }
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Fills the grid, then the year list, then the line chart, in that order: LoadLineChart
        /// iterates over years, which LoadYears fills.
        /// </summary>
        private void BindData(List<sp_JobsOnDashBoardResult> li)
        {
            List<sp_JobsOnDashBoardResult> rl = new List<sp_JobsOnDashBoardResult>();

            rl = li;
            // Column names handed to the helper that builds the grid's table from the result rows.
            string[] arr = { "Rank", "Year", "Type", "Jobs" };
            _source.DataSource = DataHelper.ToUnSortedDataTable(arr, rl);
            DataHelper.Rebind(dgv_JobsOnDashBoard, _source);

            //Hide ID
            int count = dgv_JobsOnDashBoard.ColumnCount - 1;
            // Hides the last column of the rebound grid, whatever it holds; this relies on the
            // grid having at least one column.
            dgv_JobsOnDashBoard.Columns[count].Visible = false;

            LoadYears();
            LoadLineChart(rl);
        }

        /// <summary>
        /// Rebuilds the combo with one entry per year from the fixed start year to today, then
        /// selects the current year. If the start year is S and today is in S+2, the entries are S,
        /// S+1 and S+2 and S+2 is selected.
        /// </summary>
        private void LoadYears()
        {
            years = new List<int>();

            DateTime start = new DateTime(2006, 1, 1);
            // Current year as text, which FindStringExact compares with each item's ToString.
            string currentYear = string.Format("{0}", DateTime.Now.Year);

            foreach (DateTime day in YearsInRange(start, DateTime.Today))
            {
                years.Add(day.Year);
            }

            // Clearing first keeps repeated Refresh calls from duplicating years.
            cmb_Years.Items.Clear();
            ComboboxItem result;
            foreach (int y in years)
            {
                result = new ComboboxItem();
                result.Text = Convert.ToString(y);
                result.Value = y;

                cmb_Years.Items.Add(result);
            }

            try
            {
                // FindStringExact gives -1 when no item matches, which leaves nothing selected.
                // When a match is found, setting the index raises SelectedIndexChanged, so the pie
                // chart is drawn here.
                cmb_Years.SelectedIndex = cmb_Years.FindStringExact(currentYear);
            }
            catch(Exception )
            {
                // Any exception while selecting falls back to no selection, so the pie chart stays
                // as it was.
                cmb_Years.SelectedIndex = -1;
            }
        
        }
        /// <summary>
        /// Yields start, then start plus one year, and so on while the value is not later than end.
        /// A start on 1 January of year S and an end in mid-year S+1 give two values. A start after
        /// end gives none.
        /// </summary>
        public static IEnumerable<DateTime> YearsInRange(DateTime start, DateTime end)
        {
            for (var year = start; year <= end; year = year.AddYears(1))
                yield return year;
        }

        /// <summary>
        /// Creates both charts with one chart area and one legend each, and docks them to Fill so
        /// they take up their panel once added. Begin/EndInit and Suspend/ResumeLayout bracket the
        /// setup so each chart is initialized as a whole.
        /// </summary>
        private void InitializeChart()
        {
            components = new System.ComponentModel.Container();

            ChartArea chartArea = new System.Windows.Forms.DataVisualization.Charting.ChartArea();

            Legend legend = new System.Windows.Forms.DataVisualization.Charting.Legend()
            {
                BackColor = Color.White,
                ForeColor = Color.Black,
                Title = "Job Types",
                Alignment = StringAlignment.Center,
                BorderDashStyle = ChartDashStyle.Solid,
                BorderWidth = 2,
                BorderColor = Color.Aquamarine
            };

            Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend()
            {
                BackColor = Color.White,
                ForeColor = Color.Black,
                Title = "Job Types",
                Alignment = StringAlignment.Center,
                BorderDashStyle = ChartDashStyle.Solid,
                BorderWidth = 2,
                BorderColor = Color.Aquamarine
            };

            pieChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            lineChart = new System.Windows.Forms.DataVisualization.Charting.Chart();

            ((System.ComponentModel.ISupportInitialize)(pieChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineChart)).BeginInit();

            this.SuspendLayout();
            // 
            // pieChart
            // 
            chartArea = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            // The pie chart's area gets a name and a grey two-pixel border; LoadPieChart then
            // reaches it as ChartAreas[0].
            chartArea.Name = "PieChartArea";
            chartArea.AlignmentOrientation = System.Windows.Forms.DataVisualization.Charting.AreaAlignmentOrientations.Horizontal;
            chartArea.Area3DStyle.Enable3D = false;
            chartArea.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartArea.BorderWidth = 2;
            chartArea.BorderColor = System.Drawing.Color.Gray;
            pieChart.ChartAreas.Add(chartArea);

            pieChart.Dock = System.Windows.Forms.DockStyle.Fill;
            legend.Name = "legend1";
            pieChart.Legends.Add(legend);

            pieChart.Location = new System.Drawing.Point(0, 50);
            // 
            // lineChart
            // 
            chartArea = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            chartArea.AlignmentOrientation = System.Windows.Forms.DataVisualization.Charting.AreaAlignmentOrientations.Horizontal;
            chartArea.Area3DStyle.Enable3D = false;
            chartArea.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartArea.BorderWidth = 2;
            chartArea.BorderColor = System.Drawing.Color.Gray;
            chartArea.Name = "LineChartArea";
            lineChart.ChartAreas.Add(chartArea);

            lineChart.Dock = System.Windows.Forms.DockStyle.Fill;
            legend2.Name = "Legend2";
            lineChart.Legends.Add(legend2);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

            ((System.ComponentModel.ISupportInitialize)(pieChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineChart)).EndInit();
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Draws one line per job type across every year in years, with Land, Sea and Air in green,
        /// red and blue to match the pie chart and grid colours. Titles and series are cleared
        /// first so repeated calls don't stack them.
        /// </summary>
        private void LoadLineChart(List<sp_JobsOnDashBoardResult> jd)
        {
            lineChart.Series.Clear();
            lineChart.Titles.Clear();

            string title = "Job Analysis";
            Title chartTitle = new Title(title);
            chartTitle.Font = new Font(FontFamily.GenericSansSerif, 10.0F, FontStyle.Bold);
            chartTitle.IsDockedInsideChartArea = false;
            chartTitle.Docking = Docking.Top;
            chartTitle.BackColor = Color.PeachPuff;
            chartTitle.BackSecondaryColor = Color.BlanchedAlmond;

            lineChart.Titles.Add(chartTitle);

            title = "Years";
            Title xTitle = new Title(title);
            xTitle.Font = new Font(FontFamily.GenericSansSerif, 10.0F);
            xTitle.IsDockedInsideChartArea = false;

            xTitle.Docking = Docking.Bottom;
            lineChart.Titles.Add(xTitle);

            title = "Jobs";
            Title yTitle = new Title(title);
            yTitle.Font = new Font(FontFamily.GenericSansSerif, 10.0F);
            yTitle.IsDockedInsideChartArea = false;
            yTitle.Docking = Docking.Left;
            // The Y-axis title is turned 270 degrees so it reads upward along the left edge.
            yTitle.TextOrientation = TextOrientation.Rotated270;
            lineChart.Titles.Add(yTitle);

            lineChart.BackColor = Color.White;
            lineChart.Palette = ChartColorPalette.Fire;
            lineChart.ChartAreas[0].BackColor = System.Drawing.Color.Transparent;
            lineChart.ChartAreas[0].AxisX.MajorGrid.Enabled = true;
            lineChart.ChartAreas[0].AxisY.MajorGrid.Enabled = true;
            lineChart.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.LightGray;
            lineChart.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.LightGray;

            lineChart.ChartAreas[0].AxisX.LabelAutoFitMaxFontSize = 8;
            lineChart.ChartAreas[0].AxisY.LabelAutoFitMaxFontSize = 8;

            // jd is used only to test for rows; the points themselves come from JobsList.DashJobs.
            // An empty list leaves the chart with titles and grid lines but no series.
            if (jd.Count() > 0)
            {
                Series seriesSea = new Series
                {
                    Name = "Sea",
                    ChartType = SeriesChartType.Line,
                    Color = Color.Red,
                    MarkerStyle = MarkerStyle.Triangle,
                    MarkerSize = 20
                };

                Series seriesLand = new Series
                {
                    Name = "Land",
                    ChartType = SeriesChartType.Line,
                    Color = Color.Green,
                    MarkerStyle = MarkerStyle.Circle,
                    MarkerSize = 20
                };

                Series seriesAir = new Series
                {
                    Name = "Air",
                    ChartType = SeriesChartType.Line,
                    Color = Color.Blue,
                    MarkerStyle = MarkerStyle.Square,
                    MarkerSize = 20
                };

                List<sp_JobsOnDashBoardResult> tmp;
                JobCountsOnDashBoard j;
                // Each year gets a point in all three series, even with no rows, so the X axis has
                // one label per year and missing years plot as 0.
                foreach (int y in years)
                {
                    // Rank 1 is counted as Land, 2 as Sea and 3 as Air. A rank with no row gives
                    // FirstOrDefault's default, which Convert.ToInt32 turns into 0. Rows with Rank
                    // 1 at 4 jobs and Rank 3 at 2 give Land 4, Sea 0, Air 2 and a total of 6.
                    tmp = JobsList.DashJobs.Where(m => m.Year.Equals(y)).ToList();

                    j = new JobCountsOnDashBoard();
                    j.LandJobs = Convert.ToInt32(tmp.Where(m => m.Rank.Equals(1)).Select(m => m.Jobs).FirstOrDefault());
                    j.SeaJobs = Convert.ToInt32(tmp.Where(m => m.Rank.Equals(2)).Select(m => m.Jobs).FirstOrDefault());
                    j.AirJobs = Convert.ToInt32(tmp.Where(m => m.Rank.Equals(3)).Select(m => m.Jobs).FirstOrDefault());
                    j.TotalJobs = j.LandJobs + j.SeaJobs + j.AirJobs;

                    DataPoint PSea = new DataPoint();
                    PSea.AxisLabel = Convert.ToString(y);
                    PSea.MarkerStyle = MarkerStyle.Triangle;
                    // Each point's marker is 7, smaller than the series-level size of 20, because
                    // a value set on the point overrides the series value.
                    PSea.MarkerSize = 7;
                    PSea.Color = Color.Red;
                    PSea.LegendText = "Sea";
                    PSea.YValues = new double[] { j.SeaJobs };
                    seriesSea.Points.Add(PSea);


                    DataPoint PLand = new DataPoint();
                    PLand.AxisLabel = Convert.ToString(y);
                    PLand.MarkerStyle = MarkerStyle.Circle;
                    PLand.MarkerSize = 7;
                    PLand.Color = Color.Green;
                    PLand.LegendText = "Land";
                    PLand.YValues = new double[] { j.LandJobs };
                    seriesLand.Points.Add(PLand);

                    DataPoint PAir = new DataPoint();
                    PAir.AxisLabel = Convert.ToString(y);
                    PAir.MarkerStyle = MarkerStyle.Square;
                    PAir.MarkerSize = 7;
                    PAir.Color = Color.Blue;
                    PAir.LegendText = "Air";
                    PAir.YValues = new double[] { j.AirJobs };
                    seriesAir.Points.Add(PAir);
                }
                lineChart.Series.Add(seriesSea);
                lineChart.Series.Add(seriesLand);
                lineChart.Series.Add(seriesAir);
            }

            lineChart.Invalidate();
            // The chart is added and brought to the front, so after a Refresh the newly built
            // chart sits above any earlier one in the panel.
            pnl_JobAnalysis.Controls.Add(lineChart);
            lineChart.BringToFront();
        }
        /// <summary>
        /// Draws one year's split as a three-slice pie, with labels outside the slices and the
        /// first slice starting at 315 degrees.
        /// </summary>
        private void LoadPieChart(int Year,JobCountsOnDashBoard j)
        {
            pieChart.Series.Clear();
            pieChart.Titles.Clear();

            string title = string.Format("{0} Job Allocation", Year);
            Title chartTitle = new Title(title);
            chartTitle.Font = new Font(FontFamily.GenericSansSerif, 10.0F, FontStyle.Bold);
            chartTitle.IsDockedInsideChartArea = false;
            chartTitle.Docking = Docking.Top;
            chartTitle.BackColor = Color.PeachPuff;
            chartTitle.BackSecondaryColor = Color.BlanchedAlmond;

            pieChart.Titles.Add(chartTitle);
            pieChart.Palette = ChartColorPalette.Fire;
            pieChart.BackColor = Color.White;
            pieChart.ChartAreas[0].BackColor = System.Drawing.Color.Transparent;

            Series pieSeries = new Series
            {
                Name = "series1",
                IsVisibleInLegend = true,
                ChartType = SeriesChartType.Pie,
                BorderDashStyle = ChartDashStyle.Solid,
                BorderColor = Color.Black
            };
            pieSeries["PieLabelStyle"] = "Outside";
            pieSeries["PieStartAngle"] = "315";
            pieChart.Series.Add(pieSeries);

            // Points are added as Sea, Land, Air, so indexes 0, 1 and 2 below style them in that
            // order.
            pieSeries.Points.Add(new double[] { j.SeaJobs });
            pieSeries.Points.Add(new double[] { j.LandJobs });
            pieSeries.Points.Add(new double[] { j.AirJobs });

            DataPoint P1 = pieSeries.Points[0];
            // The slice label carries both type and count, for example "Sea 3", while the legend
            // shows only the type.
            P1.AxisLabel = string.Format("Sea {0}", j.SeaJobs);
            P1.LegendText = "Sea";
            P1.Color = Color.Red;


            DataPoint P2 = pieSeries.Points[1];
            P2.AxisLabel = string.Format("Land {0}", j.LandJobs);
            P2.LegendText = "Land";
            P2.Color = Color.Green;

            DataPoint P3 = pieSeries.Points[2];
            P3.AxisLabel = string.Format("Air {0}", j.AirJobs);
            P3.LegendText = "Air";
            P3.Color = Color.Blue;

            pieChart.Invalidate();
            pnl_JobAllocation.Controls.Add(pieChart);
            pieChart.BringToFront();
        }
        /// <summary>
        /// Runs when LoadYears sets the index and when the user picks a year. It counts that year's
        /// jobs by rank the same way LoadLineChart does, writes the total to the message label and
        /// redraws the pie chart.
        /// </summary>
        private void cmb_Years_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A -1 selection leaves SelectedItem null, so nothing is redrawn.
            if (cmb_Years.SelectedItem != null)
            {
                int Year = Convert.ToInt32((cmb_Years.SelectedItem as ComboboxItem).Value);

                try
                {
                    // If anything fails here, for example JobsList or its DashJobs being null, the
                    // empty catch leaves the label and pie chart as they were.
                    List<sp_JobsOnDashBoardResult> tmp = JobsList.DashJobs.Where(m => m.Year.Equals(Year)).ToList();

                    JobCountsOnDashBoard j = new JobCountsOnDashBoard();
                    j.LandJobs = Convert.ToInt32(tmp.Where(m => m.Rank.Equals(1)).Select(m => m.Jobs).FirstOrDefault());
                    j.SeaJobs = Convert.ToInt32(tmp.Where(m => m.Rank.Equals(2)).Select(m => m.Jobs).FirstOrDefault());
                    j.AirJobs = Convert.ToInt32(tmp.Where(m => m.Rank.Equals(3)).Select(m => m.Jobs).FirstOrDefault());
                    j.TotalJobs = j.LandJobs + j.SeaJobs + j.AirJobs;

                    // With Land 4, Sea 0 and Air 2 the label reads "Total jobs allocated in Y are:
                    // 6".
                    lbl_Message.Text = string.Format("Total jobs allocated in {0} are: {1}", Year, j.TotalJobs);
                    LoadPieChart(Year,j);
                }
                catch
                {
                }
            }
        }

        private void btn_Refresh_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// Clears the selection the grid makes by default after binding, so no row appears picked
        /// after each load.
        /// </summary>
        private void dgv_JobsOnDashBoard_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            dgv_JobsOnDashBoard.ClearSelection();
        }

        /// <summary>
        /// Runs for every cell painted. It colours the whole row from the value in its first
        /// column, compared as a boxed int: 1 is green, 2 red, 3 blue, matching the chart colours.
        /// It also right-aligns the first two columns and their headers.
        /// </summary>
        private void dgv_JobsOnDashBoard_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dgv_JobsOnDashBoard.Rows[e.RowIndex].Cells[0].Value.Equals(1))
                dgv_JobsOnDashBoard.Rows[e.RowIndex].Cells[e.ColumnIndex].Style = new DataGridViewCellStyle { ForeColor = Color.Green };
            if (dgv_JobsOnDashBoard.Rows[e.RowIndex].Cells[0].Value.Equals(2))
                dgv_JobsOnDashBoard.Rows[e.RowIndex].Cells[e.ColumnIndex].Style = new DataGridViewCellStyle { ForeColor = Color.Red };
            if (dgv_JobsOnDashBoard.Rows[e.RowIndex].Cells[0].Value.Equals(3))
                dgv_JobsOnDashBoard.Rows[e.RowIndex].Cells[e.ColumnIndex].Style = new DataGridViewCellStyle { ForeColor = Color.Blue };

            if (e.ColumnIndex.Equals(0) || e.ColumnIndex.Equals(1))
            {
                dgv_JobsOnDashBoard.Columns[e.ColumnIndex].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv_JobsOnDashBoard.Columns[e.ColumnIndex].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
        }

        /// <summary>
        /// The form is assumed to sit two levels below a frm_Home, its tab page and the tab
        /// control. A user close goes ahead only when the home form's main tab control has no tabs
        /// and the home form closes with DialogResult Yes. In that case this tab page is disposed
        /// and removed. Every other path cancels the close and reactivates this form.
        /// </summary>
        private void frm_Aim_FormClosing(object sender, FormClosingEventArgs e)
        {
            frm_Home form = (frm_Home)this.Parent.Parent;
            
            if (e.CloseReason == CloseReason.UserClosing && form.tab_MainTabControl.TabCount < 1)
            {
                form.Close();
                if (form.DialogResult == DialogResult.Yes)
                {
                    tabPage.Dispose();
                    tabControl.TabPages.Remove(TabPg);
                    this.Close();
                }
                else
                {
                    e.Cancel = true;
                    Activate();
                }
            }
            else
            {
                e.Cancel = true;
                Activate();
            }
        }

        /// <summary>
        /// Disposes the form as soon as it has closed, which also disposes the components
        /// container.
        /// </summary>
        private void frm_Aim_FormClosed(object sender, FormClosedEventArgs e)
        {
            Dispose();
        }
    }
}
