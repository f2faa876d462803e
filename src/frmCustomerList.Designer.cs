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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgv_CustomerList = new System.Windows.Forms.DataGridView();
            this.btn_Ok = new System.Windows.Forms.Button();
            this._extender = new GridViewExtensions.DataGridFilterExtender(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_CustomerList)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv_CustomerList
            // 
            this.dgv_CustomerList.AllowUserToAddRows = false;
            this.dgv_CustomerList.AllowUserToDeleteRows = false;
            this.dgv_CustomerList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_CustomerList.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgv_CustomerList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_CustomerList.Location = new System.Drawing.Point(9, 12);
            this.dgv_CustomerList.Name = "dgv_CustomerList";
            this.dgv_CustomerList.ReadOnly = true;
            this.dgv_CustomerList.RowHeadersVisible = false;
            this.dgv_CustomerList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_CustomerList.Size = new System.Drawing.Size(515, 520);
            this.dgv_CustomerList.TabIndex = 0;
            this.dgv_CustomerList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CustomerList_CellContentClick);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Ok.Location = new System.Drawing.Point(428, 541);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(96, 32);
            this.btn_Ok.TabIndex = 1;
            this.btn_Ok.Text = "&OK";
            this.btn_Ok.UseVisualStyleBackColor = true;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // _extender
            // 
            this._extender.DataGridView = this.dgv_CustomerList;
            // 
            // frmCustomerList
            // 
            this.AcceptButton = this.btn_Ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(533, 585);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.dgv_CustomerList);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCustomerList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Customer List";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmCustomerList_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_CustomerList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btn_Ok;
        public System.Windows.Forms.DataGridView dgv_CustomerList;
    }
}
