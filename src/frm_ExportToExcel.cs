/*
 * Collects a DataGridView's header texts and cell values into tab-separated text: a title line, a
 * header line, then one line per row whose first cell is not DBNull. The text is written as code
 * page 1254 bytes to a .xls-named file in the user's Personal folder. It is then either opened in
 * a new Excel instance or attached to a new Outlook mail item. The constructor fixes the path and
 * grid, and for action "Email" it runs the export at once; otherwise Run starts it. Stop sets
 * stopRequested, which both loops read after each DoEvents, and writes whatever stOutput holds at
 * that moment.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Reflection;
using Microsoft.Office.Interop.Excel;
using Microsoft.Win32;
using Microsoft.Office.Interop.Outlook;
using System.Linq;
using System.Diagnostics;

namespace TELSATOR
{
    public class InvoiceDetails
    {
        public string CustomerName { get; set; }
        public int InvoiceId { get; set; }
    } 

    public class frm_ExportToExcel : System.Windows.Forms.Form
    {
        private System.Windows.Forms.RadioButton rdb_ExportJob;
        private System.Windows.Forms.Label lbl_ExpStat;
        private System.Windows.Forms.Button btn_Stop;
        private System.Windows.Forms.Button btn_Run;
        private System.Windows.Forms.ProgressBar pgr_One;
        private System.Windows.Forms.ProgressBar pgr_Two;
        private System.Windows.Forms.Label lbl_Total;
        private System.Windows.Forms.CheckBox chk_AutoClose;
        private System.Windows.Forms.Button btn_Close;
        private System.Windows.Forms.DataGridView dGV;
        /// <summary>
        /// Number of data rows appended to stOutput; only ToCsV's file-and-Excel branch sets it
        /// back to zero.
        /// </summary>
        private int count;
        private string Title;
        private string filename;
        /// <summary>
        /// The whole export text, restarted from Title on each run that finds rows.
        /// </summary>
        private string stOutput;
        private int countRows;
        /// <summary>
        /// Blocks a second Run while DoEvents inside the export loops is still pumping clicks.
        /// </summary>
        private bool exporting;
        /// <summary>
        /// Written by the Stop handler and polled by both export loops to end them early.
        /// </summary>
        private bool stopRequested;

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if ( components != null ) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_ExportToExcel));
            this.rdb_ExportJob = new System.Windows.Forms.RadioButton();
            this.lbl_ExpStat = new System.Windows.Forms.Label();
            this.btn_Stop = new System.Windows.Forms.Button();
            this.btn_Run = new System.Windows.Forms.Button();
            this.pgr_One = new System.Windows.Forms.ProgressBar();
            this.pgr_Two = new System.Windows.Forms.ProgressBar();
            this.lbl_Total = new System.Windows.Forms.Label();
            this.chk_AutoClose = new System.Windows.Forms.CheckBox();
            this.btn_Close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // rdb_ExportJob
            // 
            this.rdb_ExportJob.AutoSize = true;
            this.rdb_ExportJob.Checked = true;
            this.rdb_ExportJob.Location = new System.Drawing.Point(12, 12);
            this.rdb_ExportJob.Name = "rdb_ExportJob";
            this.rdb_ExportJob.Size = new System.Drawing.Size(192, 17);
            this.rdb_ExportJob.TabIndex = 0;
            this.rdb_ExportJob.TabStop = true;
            this.rdb_ExportJob.Text = "Using Data Pasting Method (Batch)";
            this.rdb_ExportJob.UseVisualStyleBackColor = true;
            // 
            // lbl_ExpStat
            // 
            this.lbl_ExpStat.AutoSize = true;
            this.lbl_ExpStat.Location = new System.Drawing.Point(12, 62);
            this.lbl_ExpStat.Name = "lbl_ExpStat";
            this.lbl_ExpStat.Size = new System.Drawing.Size(70, 13);
            this.lbl_ExpStat.TabIndex = 1;
            this.lbl_ExpStat.Text = "Export Status";
            // 
            // btn_Stop
            // 
            this.btn_Stop.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_Stop.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Stop.Image = ((System.Drawing.Image)(resources.GetObject("btn_Stop.Image")));
            this.btn_Stop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Stop.Location = new System.Drawing.Point(456, 57);
            this.btn_Stop.Name = "btn_Stop";
            this.btn_Stop.Size = new System.Drawing.Size(62, 23);
            this.btn_Stop.TabIndex = 2;
            this.btn_Stop.Text = "Stop ";
            this.btn_Stop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Stop.UseVisualStyleBackColor = false;
            this.btn_Stop.Click += new System.EventHandler(this.btn_Stop_Click);
            this.btn_Stop.MouseHover += new System.EventHandler(btn_Stop_MouseHover);
            // 
            // btn_Run
            // 
            this.btn_Run.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_Run.Image = ((System.Drawing.Image)(resources.GetObject("btn_Run.Image")));
            this.btn_Run.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Run.Location = new System.Drawing.Point(524, 57);
            this.btn_Run.Name = "btn_Run";
            this.btn_Run.Size = new System.Drawing.Size(117, 23);
            this.btn_Run.TabIndex = 3;
            this.btn_Run.Text = "Run Export Data";
            this.btn_Run.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Run.UseVisualStyleBackColor = false;
            this.btn_Run.Click += new System.EventHandler(this.btn_Run_Click);
            // 
            // pgr_One
            // 
            this.pgr_One.Location = new System.Drawing.Point(12, 94);
            this.pgr_One.Name = "pgr_One";
            this.pgr_One.Size = new System.Drawing.Size(629, 15);
            this.pgr_One.TabIndex = 4;
            // 
            // pgr_Two
            // 
            this.pgr_Two.Location = new System.Drawing.Point(12, 126);
            this.pgr_Two.Name = "pgr_Two";
            this.pgr_Two.Size = new System.Drawing.Size(629, 15);
            this.pgr_Two.TabIndex = 5;
            // 
            // lbl_Total
            // 
            this.lbl_Total.AutoSize = true;
            this.lbl_Total.Location = new System.Drawing.Point(12, 161);
            this.lbl_Total.Name = "lbl_Total";
            this.lbl_Total.Size = new System.Drawing.Size(0, 13);
            this.lbl_Total.TabIndex = 6;
            // 
            // chk_AutoClose
            // 
            this.chk_AutoClose.AutoSize = true;
            this.chk_AutoClose.Location = new System.Drawing.Point(12, 193);
            this.chk_AutoClose.Name = "chk_AutoClose";
            this.chk_AutoClose.Size = new System.Drawing.Size(234, 17);
            this.chk_AutoClose.TabIndex = 7;
            this.chk_AutoClose.Text = "Close this dialog box when export completes";
            this.chk_AutoClose.UseVisualStyleBackColor = true;
            // 
            // btn_Close
            // 
            this.btn_Close.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_Close.Image = ((System.Drawing.Image)(resources.GetObject("btn_Close.Image")));
            this.btn_Close.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Close.Location = new System.Drawing.Point(579, 203);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(62, 25);
            this.btn_Close.TabIndex = 8;
            this.btn_Close.Text = "&Close";
            this.btn_Close.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Close.UseVisualStyleBackColor = false;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // frm_ExportToExcel
            // 
            this.AcceptButton = this.btn_Run;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.CancelButton = this.btn_Stop;
            this.ClientSize = new System.Drawing.Size(653, 238);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.chk_AutoClose);
            this.Controls.Add(this.lbl_Total);
            this.Controls.Add(this.pgr_Two);
            this.Controls.Add(this.pgr_One);
            this.Controls.Add(this.btn_Run);
            this.Controls.Add(this.btn_Stop);
            this.Controls.Add(this.lbl_ExpStat);
            this.Controls.Add(this.rdb_ExportJob);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_ExportToExcel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Export Window";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_ExportJob_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// An empty _fileName gives Book1.xls; "Jobs" gives Jobs.xls in the Personal folder. With
        /// action "Email" the export runs here, before the form is shown.
        /// </summary>
        public frm_ExportToExcel(string title, DataGridView dgv, string action, string _fileName)
        { 
            InitializeComponent();
            btn_Stop.Enabled = false;
            btn_Close.Enabled = true;
            string stExpFile = (_fileName != "") ? _fileName + ".xls" : "Book1.xls";
            string strDocumentsFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            string sPathToSaveExcel = System.IO.Path.Combine(strDocumentsFolder, stExpFile);
            filename = sPathToSaveExcel;
            countRows = 0;
            count = 0;
            stOutput = "";
            Title = title;
            dGV = new DataGridView();
            // The caller's own grid is kept, so the export reads its current rows and columns.
            dGV = dgv;
            if(action == "Email")
                ExportToExcel(action);
        }

        /// <summary>
        /// Action "Email" writes the file and attaches it to a mail item; any other action reports
        /// the row count, then writes the file and opens it in Excel.
        /// </summary>
        private void ExportToExcel(string action)
        {
            try
            {
                //Count the number of Columns
                int ColumnsCount = dGV.Columns.Count;
                
                //Variable row to hold count of Rows
                countRows = dGV.RowCount;
                // countRows is kept in a field because ToCsV checks it later to decide whether to
                // open Excel.
                lbl_Total.Text = string.Format("Total rows to export: {0}", countRows);

                //Check for rows to export.
                if ( countRows > 0)
                {
                    stopRequested = false;
                    btn_Stop.Enabled = true;
                    btn_Close.Enabled = false;

                    //Add the title to the output
                    stOutput = Title + "\r\n";
                    string StrRowValue = "";

                    //Set the value of the Progress Bar on the number of rows.
                    pgr_One.Minimum = 0;
                    pgr_Two.Minimum = 0;
                    // pgr_One counts header columns and pgr_Two counts grid rows; for 5 columns
                    // and 200 rows the bars run to 5 and 200.
                    pgr_One.Maximum = ColumnsCount;
                    pgr_Two.Maximum = countRows;

                    //Write Headers Supplied for Excel Output
                    for ( int i = 0; i < ColumnsCount; i++)
                    {
                        pgr_One.Increment(1);
                        // DoEvents lets the form repaint and handle clicks during the loop, so
                        // Stop can run ToCsV on the partial output; the loop then ends.
                        System.Windows.Forms.Application.DoEvents();
                        if (stopRequested)
                            return;
                        // Each header is followed by a tab, so the line keeps a trailing tab, for
                        // example "Id\tName\t".
                        StrRowValue += System.Convert.ToString(dGV.Columns[i].HeaderText) + "\t";
                    }
                    stOutput += StrRowValue + "\r\n";
 
                    for (int j = 0; j < countRows; j++)
                    {
                        pgr_Two.Increment(1);
                        System.Windows.Forms.Application.DoEvents();
                        if (stopRequested)
                            return;

                        //Write the data content in a tabbed format for Excel
                        if(dGV.Rows [j] .Cells [0] .Value != DBNull.Value)
                        {
                            string StrRowValue1 = "";
                            for ( int k = 0; k < dGV.Rows[j].Cells.Count; k++)
                            {
                                StrRowValue1 += System.Convert.ToString(dGV.Rows[j].Cells[k].Value)  + "\t";
                            }
                            stOutput += StrRowValue1 + "\r\n";
                            count++;
                        }
                    }

                    // On this path the file is written only after the message box returns OK.
                    if (action != "Email")
                    {
                        lbl_ExpStat.Text = string.Format("Export Status: {0} row(s) exported successfully.", count);
                        string msg = "Export Status: " + count + " rows(s) exported successfully.";
                        if (MessageBox.Show(msg, "Export Window",
                            MessageBoxButtons.OK, MessageBoxIcon.Information) == DialogResult.OK)
                        {
                            ToCsV("");
                        }
                    }
                    else
                    {
                        ToCsV(action);
                    }
                }
                else
                {
                    MessageBox.Show("No data to export.", "Export", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (System.Exception ex)
            {
                // Every failure, including one inside ToCsV, shows its message and sets
                // DialogResult to Abort.
                MessageBox.Show(ex.Message, "Export Window", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.DialogResult = DialogResult.Abort;
            }
        }

        /// <summary>
        /// Starts a fresh Excel instance for each call and shows it with the tab-separated .xls
        /// file open.
        /// </summary>
        private void OpenExcel()
        {
            Microsoft.Office.Interop.Excel.Application excel = new Microsoft.Office.Interop.Excel.Application();
            excel.Workbooks.Open(filename, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
            Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
            Type.Missing, Type.Missing);
            excel.Visible = true;
        }

        private void ToCsV(string action)
        {
            //Save the file to the documents folder
            if (action == "Email")
            {
                // The bytes go straight to the stream, so the file holds code page 1254 text with
                // no preamble.
                Encoding enc1254 = Encoding.GetEncoding(1254);
                byte[] utfBytes = enc1254.GetBytes(stOutput);
                
                FileStream objFilestream = new FileStream(filename, FileMode.Create);
                BinaryWriter objBinaryWriter = new BinaryWriter(objFilestream);
                objBinaryWriter.Write(utfBytes, 0, utfBytes.Length);
                objBinaryWriter.Flush();
                objBinaryWriter.Close();
                objFilestream.Close();
                
                // If no OUTLOOK process exists, one is started before a COM instance is requested
                // through the Outlook.Application ProgID.
                Int32 selProcCount = Process.GetProcessesByName("OUTLOOK").Count();
               
                if (selProcCount.Equals(0))           
                {
                    ProcessStartInfo startInfo = new ProcessStartInfo();
                    startInfo.FileName = "outlook.exe";
                    Process.Start(startInfo);
                }

                    Process[] processesWGP = Process.GetProcessesByName("OUTLOOK");
                    int procCountOut = processesWGP.Length;

                    Microsoft.Office.Interop.Outlook.Application OutlookApp = null;

                    if (procCountOut != 0)   
     
                    {                
                        Type officeAppType = Type.GetTypeFromProgID("Outlook.Application");
                        OutlookApp =  (Microsoft.Office.Interop.Outlook.Application)Activator.CreateInstance(officeAppType, true);
                    }
                    
                    Microsoft.Office.Interop.Outlook.MailItem _mailItem = OutlookApp.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem);
                    // The file is deleted only after Attachments.Add has read it from disk, so the
                    // export lives on only in the mail item.
                    _mailItem.Attachments.Add(filename, Type.Missing, Type.Missing, Type.Missing);

                    if (File.Exists(filename))
                    {
                        // If file found, delete it    
                        File.Delete(filename);
                    }

                    // Display(false) opens the mail non-modally, leaving sending to the user.
                    _mailItem.Display(false);
            }
            else
            {
                Encoding enc1254 = Encoding.GetEncoding(1254);
                byte[] utfBytes = enc1254.GetBytes(stOutput);
                FileStream objFilestream = new FileStream(filename, FileMode.Create);
                BinaryWriter objBinaryWriter = new BinaryWriter(objFilestream);
                objBinaryWriter.Write(utfBytes, 0, utfBytes.Length);
                objBinaryWriter.Flush();
                objBinaryWriter.Close();
                objFilestream.Close();

                // Restores the idle button state and resets count, so a later run counts from
                // zero.
                Cursor.Current = Cursors.Default;
                btn_Stop.Enabled = false;
                btn_Close.Enabled = true;
                count = 0;
                //Close the dialog box
                if (chk_AutoClose.Checked)
                    Close();

                if (countRows > 0)
                {
                    OpenExcel();
                } 
            }           
        }

        /// <summary>
        /// The flag keeps a click that arrives during the export loop's DoEvents from starting a
        /// nested export.
        /// </summary>
        private void btn_Run_Click(object sender, System.EventArgs e)
        {
            if (exporting)
                return;
            exporting = true;
            ExportToExcel("");
            exporting = false;
        }

        private void btn_Stop_MouseHover(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Abort comes from a failed export and Cancel from the Close button; either one disposes
        /// the form. Any other result, such as the OK set by Stop, reactivates it instead.
        /// </summary>
        private void frm_ExportJob_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            if(DialogResult == DialogResult.Abort || DialogResult == DialogResult.Cancel)
            {
                this.Dispose ();
            }
                else
            {
                this.Activate ();
            }
        }

        /// <summary>
        /// The OK set here replaces the Cancel that the button's DialogResult property assigns on
        /// click. The partial stOutput is written and opened at once, and the loop returns at its
        /// next check.
        /// </summary>
        private void btn_Stop_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            stopRequested = true;
            // count holds only the data rows appended so far; header columns are not included.
            lbl_ExpStat.Text = string.Format("Export Status: Export has been cancelled at {0} row(s).", count);
            if (MessageBox.Show("Export cancelled at " + count + " row(s).", "Export Window", MessageBoxButtons.OK, MessageBoxIcon.Information) == DialogResult.OK)
            {
                ToCsV("");
            }
        }

        private void btn_Close_Click(object sender, System.EventArgs e)
        {
            // On a form shown with ShowDialog, setting DialogResult closes it, and FormClosed then
            // disposes it.
            this.DialogResult = DialogResult.Cancel;
        }

    }
}
