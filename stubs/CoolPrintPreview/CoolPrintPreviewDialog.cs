// Stand-in for CoolPrintPreview.CoolPrintPreviewDialog: a form that previews its Document page by
// page, with a tool bar to print it, go from page to page and switch between whole page and actual
// size. The pages are drawn into images by a print controller of its own, because Mono's preview
// controller ignores landscape.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace CoolPrintPreview
{
    public class CoolPrintPreviewDialog : Form
    {
        private readonly List<Image> pages = new List<Image>();
        private readonly Panel view = new Panel();
        private readonly PictureBox picture = new PictureBox();
        private readonly ToolStripLabel pageLabel = new ToolStripLabel();
        private int current;
        private bool actualSize;

        public CoolPrintPreviewDialog()
        {
            ToolStrip tools = new ToolStrip();
            tools.GripStyle = ToolStripGripStyle.Hidden;
            tools.Items.Add(new ToolStripButton("Print", null, (s, e) => PrintDocument()));
            tools.Items.Add(new ToolStripSeparator());
            tools.Items.Add(new ToolStripButton("< Previous", null, (s, e) => ShowPage(current - 1)));
            tools.Items.Add(new ToolStripButton("Next >", null, (s, e) => ShowPage(current + 1)));
            tools.Items.Add(pageLabel);
            tools.Items.Add(new ToolStripSeparator());
            tools.Items.Add(new ToolStripButton("Zoom", null, (s, e) => { actualSize = !actualSize; ShowPage(current); }));
            tools.Items.Add(new ToolStripButton("Close", null, (s, e) => Close()));
            view.Dock = DockStyle.Fill;
            view.AutoScroll = true;
            view.BackColor = SystemColors.AppWorkspace;
            view.Controls.Add(picture);
            Controls.Add(view);
            Controls.Add(tools);
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>The document previewed and printed.</summary>
        public PrintDocument Document { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            RenderPages();
            ShowPage(0);
        }

        /// <summary>Runs the document through a controller that keeps each page as an image.</summary>
        private void RenderPages()
        {
            ClearPages();
            if (Document == null) return;
            PrintController previous = Document.PrintController;
            Document.PrintController = new PageImageController(pages);
            try
            {
                Document.Print();
            }
            finally
            {
                Document.PrintController = previous;
            }
        }

        private void ShowPage(int index)
        {
            current = Math.Max(0, Math.Min(index, pages.Count - 1));
            picture.Image = pages.Count == 0 ? null : pages[current];
            if (actualSize || picture.Image == null)
            {
                picture.Dock = DockStyle.None;
                picture.SizeMode = PictureBoxSizeMode.AutoSize;
                picture.Location = Point.Empty;
            }
            else
            {
                picture.SizeMode = PictureBoxSizeMode.Zoom;
                picture.Dock = DockStyle.Fill;
            }
            pageLabel.Text = string.Format("Page {0} of {1}", pages.Count == 0 ? 0 : current + 1, pages.Count);
        }

        private void PrintDocument()
        {
            if (Document == null) return;
            using (PrintDialog dialog = new PrintDialog())
            {
                dialog.Document = Document;
                dialog.UseEXDialog = true;
                if (dialog.ShowDialog(this) == DialogResult.OK) Document.Print();
            }
        }

        private void ClearPages()
        {
            picture.Image = null;
            foreach (Image image in pages) image.Dispose();
            pages.Clear();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) ClearPages();
            base.Dispose(disposing);
        }

        /// <summary>Gives each page a white image the size of the paper, turned for landscape, at 100 dots per inch (one page unit a dot).</summary>
        private class PageImageController : PrintController
        {
            private readonly List<Image> pages;

            public PageImageController(List<Image> pages)
            {
                this.pages = pages;
            }

            public override bool IsPreview
            {
                get { return true; }
            }

            public override Graphics OnStartPage(PrintDocument document, PrintPageEventArgs e)
            {
                base.OnStartPage(document, e);
                Size size = e.PageBounds.Size;
                if (e.PageSettings.Landscape && size.Width < size.Height) size = new Size(size.Height, size.Width);
                Bitmap image = new Bitmap(Math.Max(size.Width, 1), Math.Max(size.Height, 1));
                image.SetResolution(100, 100);
                pages.Add(image);
                Graphics g = Graphics.FromImage(image);
                g.Clear(Color.White);
                return g;
            }

            public override void OnEndPage(PrintDocument document, PrintPageEventArgs e)
            {
                e.Graphics.Dispose();
                base.OnEndPage(document, e);
            }
        }
    }
}
