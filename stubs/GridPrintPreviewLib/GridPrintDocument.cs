// Stand-in for GridPrintPreviewLib.GridPrintDocument: a PrintDocument that prints a DataGridView's
// visible columns and rows under a title, page by page (columns that do not fit go to further pages),
// with the column headers on every page, the selected row shaded, and cell boxes when DrawCellBox is set.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace GridPrintPreviewLib
{
    public class GridPrintDocument : PrintDocument
    {
        private readonly DataGridView grid;
        private readonly Font font;
        private readonly bool printHeaders;
        private readonly string title;
        private readonly int selectedRow;
        private List<List<DataGridViewColumn>> columnPages;
        private List<DataGridViewRow> rows;
        private int columnPage;
        private int nextRow;
        private int pageNumber;
        private float textScale = 1f;

        /// <param name="grid">the grid printed</param>
        /// <param name="font">the font of the cells</param>
        /// <param name="printHeaders">print the column headers on each page</param>
        /// <param name="title">the title over each page</param>
        /// <param name="selectedRow">the index of the row shaded as selected</param>
        public GridPrintDocument(DataGridView grid, Font font, bool printHeaders, string title, int selectedRow)
        {
            this.grid = grid;
            this.font = font;
            this.printHeaders = printHeaders;
            this.title = title;
            this.selectedRow = selectedRow;
        }

        /// <summary>Draw a box round each cell.</summary>
        public bool DrawCellBox { get; set; }

        // Widths and heights on the grid are pixels at 96 per inch; the page is in hundredths of an inch.
        private static float Units(int pixels)
        {
            return pixels * 100f / 96f;
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            rows = grid.Rows.Cast<DataGridViewRow>().Where(r => r.Visible && !r.IsNewRow).ToList();
            columnPages = null;
            columnPage = 0;
            nextRow = 0;
            pageNumber = 0;
        }

        /// <summary>Splits the visible columns, in display order, into groups that fit the page width.</summary>
        private void SplitColumns(float width)
        {
            columnPages = new List<List<DataGridViewColumn>>();
            List<DataGridViewColumn> page = new List<DataGridViewColumn>();
            float used = 0;
            foreach (DataGridViewColumn col in grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex))
            {
                float w = Units(col.Width);
                if (page.Count > 0 && used + w > width)
                {
                    columnPages.Add(page);
                    page = new List<DataGridViewColumn>();
                    used = 0;
                }
                page.Add(col);
                used += w;
            }
            if (page.Count > 0 || columnPages.Count == 0) columnPages.Add(page);
        }

        private static string CellText(DataGridViewCell cell)
        {
            object value;
            try
            {
                value = cell.FormattedValue;
            }
            catch (Exception)
            {
                value = cell.Value;
            }
            return value == null || value is DBNull ? string.Empty : value.ToString();
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            Graphics g = e.Graphics;
            // Mono's printer graphics place text drawn at a point in points (1/72 inch), though
            // shapes follow the page unit (1/100 inch): there the text's points are scaled to match.
            textScale = Type.GetType("Mono.Runtime") != null && !PrintController.IsPreview ? 0.72f : 1f;
            RectangleF area = e.MarginBounds;
            if (columnPages == null) SplitColumns(area.Width);
            pageNumber++;
            List<DataGridViewColumn> cols = columnPages[columnPage];
            float[] widths = cols.Select(c => Math.Min(Units(c.Width), area.Width)).ToArray();
            float lineHeight = font.GetHeight(g) + 4;

            using (Font titleFont = new Font(font.FontFamily, font.Size + 4, FontStyle.Bold))
            using (Font headerFont = new Font(font, FontStyle.Bold))
            using (Font footFont = new Font(font.FontFamily, Math.Max(font.Size - 1, 6)))
            using (Brush shade = new SolidBrush(Color.Gainsboro))
            using (Brush selectedShade = new SolidBrush(Color.LightSteelBlue))
            {
                float y = area.Top;
                float titleHeight = titleFont.GetHeight(g) + 6;
                DrawText(g, title ?? string.Empty, titleFont, new RectangleF(area.Left, y, area.Width, titleHeight), true);
                y += titleHeight + 4;

                if (printHeaders)
                {
                    float headerHeight = Math.Max(Units(grid.ColumnHeadersHeight), lineHeight);
                    float x = area.Left;
                    for (int i = 0; i < cols.Count; i++)
                    {
                        RectangleF cell = new RectangleF(x, y, widths[i], headerHeight);
                        g.FillRectangle(shade, cell);
                        DrawText(g, cols[i].HeaderText, headerFont, Inset(cell), false);
                        if (DrawCellBox) g.DrawRectangle(Pens.Black, cell.X, cell.Y, cell.Width, cell.Height);
                        x += widths[i];
                    }
                    y += headerHeight;
                }

                // The rows and the footer under them stay on the page: on a landscape page Mono
                // reports a margin area taller than the turned page.
                float footHeight = footFont.GetHeight(g) + 2;
                float pageHeight = e.PageSettings.Landscape ? Math.Min(e.PageBounds.Width, e.PageBounds.Height) : e.PageBounds.Height;
                float bottom = Math.Min(area.Bottom, pageHeight - e.PageSettings.Margins.Bottom) - footHeight;
                int printed = 0;
                while (nextRow < rows.Count)
                {
                    DataGridViewRow row = rows[nextRow];
                    float rowHeight = Math.Max(Units(row.Height), lineHeight);
                    if (printed > 0 && y + rowHeight > bottom) break;
                    float x = area.Left;
                    for (int i = 0; i < cols.Count; i++)
                    {
                        RectangleF cell = new RectangleF(x, y, widths[i], rowHeight);
                        if (row.Index == selectedRow) g.FillRectangle(selectedShade, cell);
                        DrawText(g, CellText(row.Cells[cols[i].Index]), font, Inset(cell), false);
                        if (DrawCellBox) g.DrawRectangle(Pens.Black, cell.X, cell.Y, cell.Width, cell.Height);
                        x += widths[i];
                    }
                    y += rowHeight;
                    nextRow++;
                    printed++;
                }

                DrawText(g, "Page " + pageNumber, footFont, new RectangleF(area.Left, bottom, area.Width, footHeight), true);
            }

            // Rows run out: the next group of columns starts again from the first row.
            if (nextRow >= rows.Count && columnPage + 1 < columnPages.Count)
            {
                columnPage++;
                nextRow = 0;
            }
            e.HasMorePages = nextRow < rows.Count;
        }

        /// <summary>Draws the text at a point, centred or from the left, cut to the box's width:
        /// Mono's printer graphics drop text drawn into a layout rectangle.</summary>
        private void DrawText(Graphics g, string text, Font font, RectangleF box, bool centred)
        {
            RectangleF at = new RectangleF(box.X * textScale, box.Y * textScale, box.Width * textScale, box.Height * textScale);
            SizeF size = g.MeasureString(text, font);
            while (text.Length > 0 && size.Width > at.Width)
            {
                text = text.Substring(0, text.Length - 1);
                size = g.MeasureString(text, font);
            }
            float x = centred ? at.X + (at.Width - size.Width) / 2 : at.X;
            g.DrawString(text, font, Brushes.Black, x, at.Y + (at.Height - size.Height) / 2);
        }

        private static RectangleF Inset(RectangleF cell)
        {
            return new RectangleF(cell.X + 2, cell.Y + 1, Math.Max(cell.Width - 4, 1), Math.Max(cell.Height - 2, 1));
        }
    }
}
