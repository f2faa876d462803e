namespace TELSATOR
{
    partial class frm_Home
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Home));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.FNewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FSaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.FFindToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FCloseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.FPrintToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FPrintPreviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.FExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transactionMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.AccountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.JobToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.ExpenseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InvoiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ProformaInvoiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Receipt2VToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.Payment2VToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CancelAChequeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EmployeeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setupMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.IncomeAccToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CountriesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.StorageStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CarrierToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CustomDecalarationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AreasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.DepartmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PostionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bankToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.CustRepToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CustStmtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExpRepToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MarkUpRepToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BankRepToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ChequesInUseRepToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.AboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.NewToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.SaveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.SearchToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.CloseToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.PrintPreviewStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.PrintToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.EmailtoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.tooltxt_UserName = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tab_MainTabControl = new System.Windows.Forms.TabControl();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.BackColor = System.Drawing.SystemColors.Control;
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenu,
            this.transactionMenu,
            this.setupMenu,
            this.reportMenu,
            this.helpMenu,
            this.toolStripMenuItem2});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(627, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "MenuStrip";
            // 
            // fileMenu
            // 
            this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FNewToolStripMenuItem,
            this.FSaveToolStripMenuItem,
            this.toolStripSeparator4,
            this.FFindToolStripMenuItem,
            this.FCloseToolStripMenuItem,
            this.toolStripSeparator3,
            this.FPrintToolStripMenuItem,
            this.FPrintPreviewToolStripMenuItem,
            this.toolStripSeparator5,
            this.FExitToolStripMenuItem});
            this.fileMenu.ImageTransparentColor = System.Drawing.SystemColors.ActiveBorder;
            this.fileMenu.Name = "fileMenu";
            this.fileMenu.Size = new System.Drawing.Size(52, 20);
            this.fileMenu.Text = "File (&1)";
            // 
            // FNewToolStripMenuItem
            // 
            this.FNewToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.FNewToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("FNewToolStripMenuItem.Image")));
            this.FNewToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.FNewToolStripMenuItem.Name = "FNewToolStripMenuItem";
            this.FNewToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control)));
            this.FNewToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.FNewToolStripMenuItem.Text = "&1 - New...";
            this.FNewToolStripMenuItem.Click += new System.EventHandler(this.FNewToolStripMenuItem_Click);
            // 
            // FSaveToolStripMenuItem
            // 
            this.FSaveToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.FSaveToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("FSaveToolStripMenuItem.Image")));
            this.FSaveToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.FSaveToolStripMenuItem.Name = "FSaveToolStripMenuItem";
            this.FSaveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)));
            this.FSaveToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.FSaveToolStripMenuItem.Text = "&2 - Save...";
            this.FSaveToolStripMenuItem.Click += new System.EventHandler(this.FSaveToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(169, 6);
            // 
            // FFindToolStripMenuItem
            // 
            this.FFindToolStripMenuItem.Name = "FFindToolStripMenuItem";
            this.FFindToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control)));
            this.FFindToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.FFindToolStripMenuItem.Text = "&3 - Find...";
            this.FFindToolStripMenuItem.Click += new System.EventHandler(this.FFindToolStripMenuItem_Click);
            // 
            // FCloseToolStripMenuItem
            // 
            this.FCloseToolStripMenuItem.Name = "FCloseToolStripMenuItem";
            this.FCloseToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Control)));
            this.FCloseToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.FCloseToolStripMenuItem.Text = "&4 - Close...";
            this.FCloseToolStripMenuItem.Click += new System.EventHandler(this.FCloseToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(169, 6);
            // 
            // FPrintToolStripMenuItem
            // 
            this.FPrintToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.FPrintToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("FPrintToolStripMenuItem.Image")));
            this.FPrintToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.FPrintToolStripMenuItem.Name = "FPrintToolStripMenuItem";
            this.FPrintToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
            this.FPrintToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.FPrintToolStripMenuItem.Text = "&5 - Print...";
            this.FPrintToolStripMenuItem.Click += new System.EventHandler(this.FPrintToolStripMenuItem_Click);
            // 
            // FPrintPreviewToolStripMenuItem
            // 
            this.FPrintPreviewToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.FPrintPreviewToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("FPrintPreviewToolStripMenuItem.Image")));
            this.FPrintPreviewToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.FPrintPreviewToolStripMenuItem.Name = "FPrintPreviewToolStripMenuItem";
            this.FPrintPreviewToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.FPrintPreviewToolStripMenuItem.Text = "&6 - Preview...";
            this.FPrintPreviewToolStripMenuItem.Click += new System.EventHandler(this.FPrintPreviewToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(169, 6);
            // 
            // FExitToolStripMenuItem
            // 
            this.FExitToolStripMenuItem.Name = "FExitToolStripMenuItem";
            this.FExitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Q | System.Windows.Forms.Keys.Control)));
            this.FExitToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.FExitToolStripMenuItem.Text = "&0 Exit... ";
            this.FExitToolStripMenuItem.Click += new System.EventHandler(this.FExitToolStripMenuItem_Click);
            // 
            // transactionMenu
            // 
            this.transactionMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AccountToolStripMenuItem,
            this.JobToolStripMenuItem,
            this.toolStripSeparator6,
            this.ExpenseToolStripMenuItem,
            this.InvoiceToolStripMenuItem,
            this.ProformaInvoiceToolStripMenuItem,
            this.Receipt2VToolStripMenuItem,
            this.toolStripSeparator7,
            this.Payment2VToolStripMenuItem,
            this.CancelAChequeToolStripMenuItem,
            this.EmployeeToolStripMenuItem});
            this.transactionMenu.Name = "transactionMenu";
            this.transactionMenu.Size = new System.Drawing.Size(92, 20);
            this.transactionMenu.Text = "Transaction (&2)";
            // 
            // AccountToolStripMenuItem
            // 
            this.AccountToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.AccountToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("AccountToolStripMenuItem.Image")));
            this.AccountToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.AccountToolStripMenuItem.Name = "AccountToolStripMenuItem";
            this.AccountToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.AccountToolStripMenuItem.Text = "&1 - Account...";
            this.AccountToolStripMenuItem.Click += new System.EventHandler(this.AccountToolStripMenuItem_Click);
            // 
            // JobToolStripMenuItem
            // 
            this.JobToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.JobToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("JobToolStripMenuItem.Image")));
            this.JobToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.JobToolStripMenuItem.Name = "JobToolStripMenuItem";
            this.JobToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.JobToolStripMenuItem.Text = "&2 - Job...";
            this.JobToolStripMenuItem.Click += new System.EventHandler(this.JobToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(183, 6);
            // 
            // ExpenseToolStripMenuItem
            // 
            this.ExpenseToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ExpenseToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ExpenseToolStripMenuItem.Image")));
            this.ExpenseToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.ExpenseToolStripMenuItem.Name = "ExpenseToolStripMenuItem";
            this.ExpenseToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.ExpenseToolStripMenuItem.Text = "&3 - Expense...";
            this.ExpenseToolStripMenuItem.Click += new System.EventHandler(this.ExpenseToolStripMenuItem_Click);
            // 
            // InvoiceToolStripMenuItem
            // 
            this.InvoiceToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.InvoiceToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("InvoiceToolStripMenuItem.Image")));
            this.InvoiceToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.InvoiceToolStripMenuItem.Name = "InvoiceToolStripMenuItem";
            this.InvoiceToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.InvoiceToolStripMenuItem.Text = "&4 - Invoice...";
            this.InvoiceToolStripMenuItem.Click += new System.EventHandler(this.InvoiceToolStripMenuItem_Click);
            // 
            // ProformaInvoiceToolStripMenuItem
            // 
            this.ProformaInvoiceToolStripMenuItem.Name = "ProformaInvoiceToolStripMenuItem";
            this.ProformaInvoiceToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.ProformaInvoiceToolStripMenuItem.Text = "&5 - Proforma Invoice...";
            this.ProformaInvoiceToolStripMenuItem.Click += new System.EventHandler(this.ProformaInvoiceToolStripMenuItem_Click);
            // 
            // Receipt2VToolStripMenuItem
            // 
            this.Receipt2VToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Receipt2VToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("Receipt2VToolStripMenuItem.Image")));
            this.Receipt2VToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.Receipt2VToolStripMenuItem.Name = "Receipt2VToolStripMenuItem";
            this.Receipt2VToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.Receipt2VToolStripMenuItem.Text = "&6 - Receipt Voucher...";
            this.Receipt2VToolStripMenuItem.Click += new System.EventHandler(this.Receipt2VToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(183, 6);
            // 
            // Payment2VToolStripMenuItem
            // 
            this.Payment2VToolStripMenuItem.Name = "Payment2VToolStripMenuItem";
            this.Payment2VToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.Payment2VToolStripMenuItem.Text = "&7 - Payment Voucher...";
            this.Payment2VToolStripMenuItem.Click += new System.EventHandler(this.Payment2VToolStripMenuItem_Click);
            // 
            // CancelAChequeToolStripMenuItem
            // 
            this.CancelAChequeToolStripMenuItem.Name = "CancelAChequeToolStripMenuItem";
            this.CancelAChequeToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.CancelAChequeToolStripMenuItem.Text = "&8 - Cancel a Cheque...";
            this.CancelAChequeToolStripMenuItem.Click += new System.EventHandler(this.CancelAChequeToolStripMenuItem_Click);
            // 
            // EmployeeToolStripMenuItem
            // 
            this.EmployeeToolStripMenuItem.Name = "EmployeeToolStripMenuItem";
            this.EmployeeToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.EmployeeToolStripMenuItem.Text = "&9 - Employee...";
            this.EmployeeToolStripMenuItem.Click += new System.EventHandler(this.EmployeeToolStripMenuItem_Click);
            // 
            // setupMenu
            // 
            this.setupMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.IncomeAccToolStripMenuItem,
            this.CountriesToolStripMenuItem,
            this.StorageStripMenuItem,
            this.CarrierToolStripMenuItem,
            this.CustomDecalarationToolStripMenuItem,
            this.AreasToolStripMenuItem,
            this.toolStripSeparator12,
            this.DepartmentToolStripMenuItem,
            this.PostionToolStripMenuItem,
            this.SiteToolStripMenuItem,
            this.bankToolStripMenuItem});
            this.setupMenu.Name = "setupMenu";
            this.setupMenu.Size = new System.Drawing.Size(64, 20);
            this.setupMenu.Text = "Setup (&3)";
            // 
            // IncomeAccToolStripMenuItem
            // 
            this.IncomeAccToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.IncomeAccToolStripMenuItem.Name = "IncomeAccToolStripMenuItem";
            this.IncomeAccToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.IncomeAccToolStripMenuItem.Text = "&1 - Income Account...";
            this.IncomeAccToolStripMenuItem.Click += new System.EventHandler(this.IncomeAccToolStripMenuItem_Click);
            // 
            // CountriesToolStripMenuItem
            // 
            this.CountriesToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.CountriesToolStripMenuItem.Name = "CountriesToolStripMenuItem";
            this.CountriesToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.CountriesToolStripMenuItem.Text = "&2 - Countries...";
            this.CountriesToolStripMenuItem.Click += new System.EventHandler(this.CountriesToolStripMenuItem_Click);
            // 
            // StorageStripMenuItem
            // 
            this.StorageStripMenuItem.Name = "StorageStripMenuItem";
            this.StorageStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.StorageStripMenuItem.Text = "&3 - Storage Location...";
            this.StorageStripMenuItem.Click += new System.EventHandler(this.StorageStripMenuItem_Click);
            // 
            // CarrierToolStripMenuItem
            // 
            this.CarrierToolStripMenuItem.Name = "CarrierToolStripMenuItem";
            this.CarrierToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.CarrierToolStripMenuItem.Text = "&4 - Carrier...";
            this.CarrierToolStripMenuItem.Click += new System.EventHandler(this.CarrierToolStripMenuItem_Click);
            // 
            // CustomDecalarationToolStripMenuItem
            // 
            this.CustomDecalarationToolStripMenuItem.Name = "CustomDecalarationToolStripMenuItem";
            this.CustomDecalarationToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.CustomDecalarationToolStripMenuItem.Text = "&5 - Custom Declaration...";
            this.CustomDecalarationToolStripMenuItem.Click += new System.EventHandler(this.CustomDecalarationToolStripMenuItem_Click);
            // 
            // AreasToolStripMenuItem
            // 
            this.AreasToolStripMenuItem.Name = "AreasToolStripMenuItem";
            this.AreasToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.AreasToolStripMenuItem.Text = "&6 - Areas...";
            this.AreasToolStripMenuItem.Click += new System.EventHandler(this.AreasToolStripMenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(192, 6);
            // 
            // DepartmentToolStripMenuItem
            // 
            this.DepartmentToolStripMenuItem.Name = "DepartmentToolStripMenuItem";
            this.DepartmentToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.DepartmentToolStripMenuItem.Text = "&7 - Department...";
            this.DepartmentToolStripMenuItem.Click += new System.EventHandler(this.DepartmentToolStripMenuItem_Click);
            // 
            // PostionToolStripMenuItem
            // 
            this.PostionToolStripMenuItem.Name = "PostionToolStripMenuItem";
            this.PostionToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.PostionToolStripMenuItem.Text = "&8 - Position...";
            this.PostionToolStripMenuItem.Click += new System.EventHandler(this.PostionToolStripMenuItem_Click);
            // 
            // SiteToolStripMenuItem
            // 
            this.SiteToolStripMenuItem.Name = "SiteToolStripMenuItem";
            this.SiteToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.SiteToolStripMenuItem.Text = "&9 - Site...";
            this.SiteToolStripMenuItem.Click += new System.EventHandler(this.SiteToolStripMenuItem_Click);
            // 
            // bankToolStripMenuItem
            // 
            this.bankToolStripMenuItem.Name = "bankToolStripMenuItem";
            this.bankToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.bankToolStripMenuItem.Text = "10 - Bank";
            this.bankToolStripMenuItem.Click += new System.EventHandler(this.bankToolStripMenuItem_Click);
            // 
            // reportMenu
            // 
            this.reportMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CustRepToolStripMenuItem,
            this.ExpRepToolStripMenuItem,
            this.MarkUpRepToolStripMenuItem,
            this.BankRepToolStripMenuItem,
            this.ChequesInUseRepToolStripMenuItem});
            this.reportMenu.Name = "reportMenu";
            this.reportMenu.Size = new System.Drawing.Size(74, 20);
            this.reportMenu.Text = "Reports (&4)";
            // 
            // CustRepToolStripMenuItem
            // 
            this.CustRepToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CustStmtToolStripMenuItem});
            this.CustRepToolStripMenuItem.Name = "CustRepToolStripMenuItem";
            this.CustRepToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.CustRepToolStripMenuItem.Text = "&1 - Customer...";
            // 
            // CustStmtToolStripMenuItem
            // 
            this.CustStmtToolStripMenuItem.Name = "CustStmtToolStripMenuItem";
            this.CustStmtToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.CustStmtToolStripMenuItem.Text = "&1 - Customer Statement...";
            this.CustStmtToolStripMenuItem.Click += new System.EventHandler(this.CustStmtToolStripMenuItem_Click);
            // 
            // ExpRepToolStripMenuItem
            // 
            this.ExpRepToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.ExpRepToolStripMenuItem.Name = "ExpRepToolStripMenuItem";
            this.ExpRepToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.ExpRepToolStripMenuItem.Text = "&2 - Expense...";
            this.ExpRepToolStripMenuItem.Click += new System.EventHandler(this.ExpRepToolStripMenuItem_Click);
            // 
            // MarkUpRepToolStripMenuItem
            // 
            this.MarkUpRepToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.MarkUpRepToolStripMenuItem.Name = "MarkUpRepToolStripMenuItem";
            this.MarkUpRepToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.MarkUpRepToolStripMenuItem.Text = "&3 - Markup...";
            this.MarkUpRepToolStripMenuItem.Click += new System.EventHandler(this.MarkUpRepToolStripMenuItem_Click);
            // 
            // BankRepToolStripMenuItem
            // 
            this.BankRepToolStripMenuItem.Name = "BankRepToolStripMenuItem";
            this.BankRepToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.BankRepToolStripMenuItem.Text = "&4 - Bank Statement...";
            this.BankRepToolStripMenuItem.Click += new System.EventHandler(this.BankRepToolStripMenuItem_Click);
            // 
            // ChequesInUseRepToolStripMenuItem
            // 
            this.ChequesInUseRepToolStripMenuItem.Name = "ChequesInUseRepToolStripMenuItem";
            this.ChequesInUseRepToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.ChequesInUseRepToolStripMenuItem.Text = "&5 - Cheques in Use...";
            this.ChequesInUseRepToolStripMenuItem.Click += new System.EventHandler(this.ChequesInUseRepToolStripMenuItem_Click);
            // 
            // helpMenu
            // 
            this.helpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AboutToolStripMenuItem});
            this.helpMenu.Name = "helpMenu";
            this.helpMenu.Size = new System.Drawing.Size(57, 20);
            this.helpMenu.Text = "Help (&5)";
            // 
            // AboutToolStripMenuItem
            // 
            this.AboutToolStripMenuItem.Name = "AboutToolStripMenuItem";
            this.AboutToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.AboutToolStripMenuItem.Text = "&1 - About...";
            this.AboutToolStripMenuItem.Click += new System.EventHandler(this.AboutToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem12,
            this.toolStripMenuItem13,
            this.toolStripSeparator13,
            this.toolStripMenuItem14,
            this.toolStripMenuItem15,
            this.toolStripMenuItem16,
            this.toolStripMenuItem17,
            this.toolStripSeparator14,
            this.toolStripMenuItem18,
            this.toolStripMenuItem19,
            this.toolStripMenuItem20});
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(72, 20);
            this.toolStripMenuItem2.Text = "Archive (6)";
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(186, 22);
            this.toolStripMenuItem12.Text = "&1 - Account...";
            this.toolStripMenuItem12.Click += new System.EventHandler(this.AccountArchiveSearchStripMenuItem_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(186, 22);
            this.toolStripMenuItem13.Text = "&2 - Job...";
            this.toolStripMenuItem13.Click += new System.EventHandler(this.JobArchiveSearchtoolStripMenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(183, 6);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(186, 22);
            this.toolStripMenuItem14.Text = "&3 - Expense...";
            this.toolStripMenuItem14.Click += new System.EventHandler(this.ExpenseArchiveSearchtoolStripMenuItem_Click);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(186, 22);
            this.toolStripMenuItem15.Text = "&4 - Invoice...";
            this.toolStripMenuItem15.Click += new System.EventHandler(this.InvoiceArchiveSearchtoolStripMenuItem_Click);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(186, 22);
            this.toolStripMenuItem16.Text = "&5 - Proforma Invoice...";
            this.toolStripMenuItem16.Click += new System.EventHandler(this.PorformaInvoiceArchiveSearchtoolStripMenuItem_Click);
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Size = new System.Drawing.Size(186, 22);
            this.toolStripMenuItem17.Text = "&6 - Receipt Voucher...";
            this.toolStripMenuItem17.Click += new System.EventHandler(this.ReceiptArchiveSearchtoolStripMenuItem_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(183, 6);
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            this.toolStripMenuItem18.Size = new System.Drawing.Size(186, 22);
            this.toolStripMenuItem18.Text = "&7 - Payment Voucher...";
            this.toolStripMenuItem18.Click += new System.EventHandler(this.PaymentArchiveSearchtoolStripMenuItem_Click);
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.Size = new System.Drawing.Size(186, 22);
            this.toolStripMenuItem19.Text = "&8 - Cancel a Cheque...";
            this.toolStripMenuItem19.Click += new System.EventHandler(this.CancelAChequeArchiveSearchtoolStripMenuItem_Click);
            // 
            // toolStripMenuItem20
            // 
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            this.toolStripMenuItem20.Size = new System.Drawing.Size(186, 22);
            this.toolStripMenuItem20.Text = "&9 - Employee...";
            this.toolStripMenuItem20.Click += new System.EventHandler(this.EmployeeArchiveSearchtoolStripMenuItem_Click);
            // 
            // toolStrip
            // 
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NewToolStripButton,
            this.toolStripSeparator9,
            this.SaveToolStripButton,
            this.toolStripSeparator10,
            this.SearchToolStripButton,
            this.toolStripSeparator2,
            this.CloseToolStripButton,
            this.toolStripSeparator11,
            this.PrintPreviewStripButton,
            this.toolStripSeparator1,
            this.PrintToolStripButton,
            this.toolStripSeparator8,
            this.EmailtoolStripButton});
            this.toolStrip.Location = new System.Drawing.Point(0, 24);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(627, 43);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "ToolStrip";
            // 
            // NewToolStripButton
            // 
            this.NewToolStripButton.AutoSize = false;
            this.NewToolStripButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.NewToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("NewToolStripButton.Image")));
            this.NewToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.NewToolStripButton.Name = "NewToolStripButton";
            this.NewToolStripButton.Size = new System.Drawing.Size(40, 40);
            this.NewToolStripButton.Text = "New";
            this.NewToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.NewToolStripButton.ToolTipText = "Add New Record (Ctrl+N)";
            this.NewToolStripButton.Click += new System.EventHandler(this.NewToolStripButton_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 43);
            // 
            // SaveToolStripButton
            // 
            this.SaveToolStripButton.AutoSize = false;
            this.SaveToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("SaveToolStripButton.Image")));
            this.SaveToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.SaveToolStripButton.Name = "SaveToolStripButton";
            this.SaveToolStripButton.Size = new System.Drawing.Size(40, 40);
            this.SaveToolStripButton.Text = "Save";
            this.SaveToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.SaveToolStripButton.ToolTipText = "Save Record (Ctrl+S)";
            this.SaveToolStripButton.Click += new System.EventHandler(this.SaveToolStripButton_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 43);
            // 
            // SearchToolStripButton
            // 
            this.SearchToolStripButton.AutoSize = false;
            this.SearchToolStripButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.SearchToolStripButton.Enabled = false;
            this.SearchToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("SearchToolStripButton.Image")));
            this.SearchToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.SearchToolStripButton.Name = "SearchToolStripButton";
            this.SearchToolStripButton.Size = new System.Drawing.Size(40, 40);
            this.SearchToolStripButton.Text = "Search";
            this.SearchToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.SearchToolStripButton.ToolTipText = "Search Record (Ctrl+F)";
            this.SearchToolStripButton.Click += new System.EventHandler(this.SearchToolStripButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 43);
            // 
            // CloseToolStripButton
            // 
            this.CloseToolStripButton.AutoSize = false;
            this.CloseToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("CloseToolStripButton.Image")));
            this.CloseToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.CloseToolStripButton.Name = "CloseToolStripButton";
            this.CloseToolStripButton.Size = new System.Drawing.Size(40, 40);
            this.CloseToolStripButton.Text = "Close";
            this.CloseToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.CloseToolStripButton.ToolTipText = "Close Active Form (Ctrl+F4)";
            this.CloseToolStripButton.Click += new System.EventHandler(this.CloseToolStripButton_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 43);
            // 
            // PrintPreviewStripButton
            // 
            this.PrintPreviewStripButton.AutoSize = false;
            this.PrintPreviewStripButton.Enabled = false;
            this.PrintPreviewStripButton.Image = ((System.Drawing.Image)(resources.GetObject("PrintPreviewStripButton.Image")));
            this.PrintPreviewStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.PrintPreviewStripButton.Name = "PrintPreviewStripButton";
            this.PrintPreviewStripButton.Size = new System.Drawing.Size(50, 40);
            this.PrintPreviewStripButton.Text = "Preview";
            this.PrintPreviewStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.PrintPreviewStripButton.ToolTipText = "Print Preview";
            this.PrintPreviewStripButton.Click += new System.EventHandler(this.PrintPreviewStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 43);
            // 
            // PrintToolStripButton
            // 
            this.PrintToolStripButton.AutoSize = false;
            this.PrintToolStripButton.Enabled = false;
            this.PrintToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("PrintToolStripButton.Image")));
            this.PrintToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.PrintToolStripButton.Name = "PrintToolStripButton";
            this.PrintToolStripButton.Size = new System.Drawing.Size(40, 40);
            this.PrintToolStripButton.Text = "Print";
            this.PrintToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.PrintToolStripButton.ToolTipText = "Print (Ctrl+P)";
            this.PrintToolStripButton.Click += new System.EventHandler(this.PrintToolStripButton_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 43);
            // 
            // EmailtoolStripButton
            // 
            this.EmailtoolStripButton.AutoSize = false;
            this.EmailtoolStripButton.Enabled = false;
            this.EmailtoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("EmailtoolStripButton.Image")));
            this.EmailtoolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.EmailtoolStripButton.Name = "EmailtoolStripButton";
            this.EmailtoolStripButton.Size = new System.Drawing.Size(40, 40);
            this.EmailtoolStripButton.Text = "Email";
            this.EmailtoolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.EmailtoolStripButton.Click += new System.EventHandler(this.EmailtoolStripButton_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel,
            this.tooltxt_UserName});
            this.statusStrip.Location = new System.Drawing.Point(0, 431);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(627, 22);
            this.statusStrip.TabIndex = 2;
            this.statusStrip.Text = "StatusStrip";
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(89, 17);
            this.toolStripStatusLabel.Text = "Ready . . .          ";
            // 
            // tooltxt_UserName
            // 
            this.tooltxt_UserName.Name = "tooltxt_UserName";
            this.tooltxt_UserName.Size = new System.Drawing.Size(56, 17);
            this.tooltxt_UserName.Text = "UserName";
            // 
            // tab_MainTabControl
            // 
            this.tab_MainTabControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.tab_MainTabControl.Location = new System.Drawing.Point(0, 67);
            this.tab_MainTabControl.Name = "tab_MainTabControl";
            this.tab_MainTabControl.SelectedIndex = 0;
            this.tab_MainTabControl.Size = new System.Drawing.Size(627, 20);
            this.tab_MainTabControl.TabIndex = 4;
            this.tab_MainTabControl.SelectedIndexChanged += new System.EventHandler(this.tab_MainTabControl_SelectedIndexChanged);
            this.tab_MainTabControl.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.tab_MainTabControl_ControlRemoved);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.toolStripMenuItem7,
            this.toolStripMenuItem8,
            this.toolStripMenuItem9,
            this.toolStripMenuItem10});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(32, 19);
            this.toolStripMenuItem1.Text = "toolStripMenuItem1";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(80, 22);
            this.toolStripMenuItem3.Text = "1";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(80, 22);
            this.toolStripMenuItem4.Text = "2";
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(80, 22);
            this.toolStripMenuItem5.Text = "3";
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(80, 22);
            this.toolStripMenuItem6.Text = "4";
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(80, 22);
            this.toolStripMenuItem7.Text = "5";
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(80, 22);
            this.toolStripMenuItem8.Text = "6";
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(80, 22);
            this.toolStripMenuItem9.Text = "7";
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(80, 22);
            this.toolStripMenuItem10.Text = "8";
            // 
            // frm_Home
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(627, 453);
            this.Controls.Add(this.tab_MainTabControl);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.menuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "frm_Home";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CLEARING & FORWARDING SYSTEM";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Home_FormClosing);
            this.Load += new System.EventHandler(this.frm_Home_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem FCloseToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem BankRepToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fileMenu;
        private System.Windows.Forms.ToolStripMenuItem FNewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FSaveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FPrintToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FPrintPreviewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FExitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem transactionMenu;
        private System.Windows.Forms.ToolStripMenuItem AccountToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem JobToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExpenseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem InvoiceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Receipt2VToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Payment2VToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setupMenu;
        private System.Windows.Forms.ToolStripMenuItem IncomeAccToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CountriesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportMenu;
        private System.Windows.Forms.ToolStripMenuItem CustRepToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExpRepToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MarkUpRepToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton NewToolStripButton;
        private System.Windows.Forms.ToolStripButton CloseToolStripButton;
        private System.Windows.Forms.ToolStripButton SaveToolStripButton;
        private System.Windows.Forms.ToolStripButton PrintToolStripButton;
        private System.Windows.Forms.ToolStripButton PrintPreviewStripButton;
        private System.Windows.Forms.ToolStripButton SearchToolStripButton;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem helpMenu;
        private System.Windows.Forms.ToolStripMenuItem AboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem FFindToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CancelAChequeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EmployeeToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel tooltxt_UserName;
        private System.Windows.Forms.ToolStripMenuItem StorageStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CarrierToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CustomDecalarationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AreasToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem DepartmentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PostionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SiteToolStripMenuItem;
        public System.Windows.Forms.TabControl tab_MainTabControl;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private System.Windows.Forms.ToolStripMenuItem ChequesInUseRepToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CustStmtToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton EmailtoolStripButton;
        private System.Windows.Forms.ToolStripMenuItem bankToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ProformaInvoiceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem13;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem14;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem15;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem16;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem17;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem18;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem19;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem20;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
    }
}
