using System.ComponentModel;
using System.Windows.Forms;

namespace TELSATOR
{
    partial class frm_PrintPreview
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            dgv_pp = new DataGridView();
            ((ISupportInitialize)dgv_pp).BeginInit();
            SuspendLayout();
            // 
            // dgv_pp
            // 
            dgv_pp.AllowUserToAddRows = false;
            dgv_pp.AllowUserToDeleteRows = false;
            dgv_pp.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.SeaShell;
            dgv_pp.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgv_pp.BackgroundColor = System.Drawing.SystemColors.Control;
            dgv_pp.BorderStyle = BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.GhostWhite;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgv_pp.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dgv_pp.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv_pp.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgv_pp.Location = new System.Drawing.Point(12, 12);
            dgv_pp.MultiSelect = false;
            dgv_pp.Name = "dgv_pp";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.GhostWhite;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            dgv_pp.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dgv_pp.RowHeadersWidth = 24;
            dgv_pp.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.AliceBlue;
            dgv_pp.RowsDefaultCellStyle = dataGridViewCellStyle4;
            dgv_pp.RowTemplate.Height = 24;
            dgv_pp.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv_pp.Size = new System.Drawing.Size(54, 79);
            dgv_pp.TabIndex = 31;
            dgv_pp.Visible = false;
            // 
            // frm_PrintPreview
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(116, 99);
            Controls.Add(dgv_pp);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_PrintPreview";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Print Preview Window";
            FormClosed += new FormClosedEventHandler(frm_PrintPreview_FormClosed);
            ((ISupportInitialize)dgv_pp).EndInit();
            ResumeLayout(false);
        }
        private IContainer components = null;
        public DataGridView dgv_pp;
        private DataGridView dgv_fpp;
        private string Pagetitle = "";
        private int Selected_Row = 0;
    }
}
