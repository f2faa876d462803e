/*
 * Shows a modal print preview of a DataGridView. The constructor keeps the grid, title and
 * selected row, then calls ShowForm directly. ShowForm wraps the grid in a GridPrintDocument with
 * tight margins and optional landscape, and shows it in a CoolPrintPreviewDialog. The dialog is
 * modal, so the constructor does not return until the user closes it. If an error occurs, it is
 * logged, the result is set to Abort and the form closes. Closing the form disposes it.
 */
using CoolPrintPreview;
using GridPrintPreviewLib;
using TELSATOR.Exceptions;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
namespace TELSATOR
{
    public partial class frm_PrintPreview : Form
    {
        /// <summary>
        /// The grid is stored before InitializeComponent, and the title and row before ShowForm.
        /// ShowForm receives them as arguments, so its output depends only on these values.
        /// </summary>
        public frm_PrintPreview(DataGridView gridview, string title, int selectedRow, bool IsLandscape = false)
        {
            // This wait cursor is reset at the end of ShowForm, on both the success and the error
            // path.
            Cursor.Current = Cursors.WaitCursor;
            this.dgv_fpp = gridview; InitializeComponent();
            this.Pagetitle = title; this.Selected_Row = selectedRow; ShowForm(IsLandscape, dgv_fpp, Pagetitle, Selected_Row);
        }

        public void ShowForm(bool IsLandscape, DataGridView data, string Pagetitle, int Selected_Row)
        {
            try
            {
                // The grid's own font is passed so the printout matches what is shown on screen.
                var docToPrint = new GridPrintDocument(data, data.Font, true, Pagetitle, Selected_Row);
                docToPrint.DrawCellBox = true;
                // PageSettings margins are in hundredths of an inch, so these give about 0.02 inch
                // on the left and 0.5 inch at the top.
                docToPrint.DefaultPageSettings.Margins.Left = 2;
                docToPrint.DefaultPageSettings.Margins.Right = 3;
                docToPrint.DefaultPageSettings.Margins.Top = 50;
                docToPrint.DefaultPageSettings.Margins.Bottom = 25;
                if (IsLandscape == true)
                {
                    docToPrint.DefaultPageSettings.Landscape = true;
                }
                // The using block disposes the dialog after ShowDialog returns. The print document
                // is not disposed here.
                using (CoolPrintPreviewDialog coolPrintPreviewDialog1 = new CoolPrintPreviewDialog())
                {
                    coolPrintPreviewDialog1.Document = docToPrint;

                    // Layout is suspended while size and chrome are set, so the dialog lays out
                    // once at 630 by 551.
                    coolPrintPreviewDialog1.SuspendLayout();
                    coolPrintPreviewDialog1.MaximizeBox = false;
                    coolPrintPreviewDialog1.MinimizeBox = false;
                    coolPrintPreviewDialog1.ShowIcon = false;
                    coolPrintPreviewDialog1.Text = "Print Preview Window";
                    coolPrintPreviewDialog1.ShowInTaskbar = true;
                    coolPrintPreviewDialog1.Width = 630;
                    coolPrintPreviewDialog1.Height = 551;
                    coolPrintPreviewDialog1.ResumeLayout(false);

                    coolPrintPreviewDialog1.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                DataHelper.LogInternalError();
                TextWriterTraceListener Wtr = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(Wtr, ex.Message, ex.StackTrace);
                // A caller checking DialogResult sees Abort only when building or showing the
                // preview threw an exception.
                DialogResult = DialogResult.Abort;
                Close();
            }
            Cursor.Current = Cursors.Default;
        }

        private void frm_PrintPreview_FormClosed(object sender, FormClosedEventArgs e)
        {

            // The form disposes itself once closed, so it cannot be shown again after closing.
            Dispose();
        }
    }
}
