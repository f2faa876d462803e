// Stand-in for System.Windows.Forms.DataVisualization.Charting.Chart: a control that draws its titles,
// its first legend and, in its first chart area, the pie series as slices or the line series over a grid.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        // Colours for series and points given none (the Fire palette's warm colours).
        private static readonly Color[] FireColors = { Color.Gold, Color.Red, Color.DeepPink, Color.Crimson, Color.DarkOrange, Color.Magenta };
        private readonly Collection<ChartArea> chartAreas = new Collection<ChartArea>();
        private readonly Collection<Legend> legends = new Collection<Legend>();
        private readonly Collection<Title> titles = new Collection<Title>();
        private readonly Collection<Series> series = new Collection<Series>();

        public Chart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public Collection<ChartArea> ChartAreas { get { return chartAreas; } }

        public Collection<Legend> Legends { get { return legends; } }

        public Collection<Title> Titles { get { return titles; } }

        public Collection<Series> Series { get { return series; } }

        /// <summary>
        /// Stored only: drawing never reads it, so series and points given no colour take the Fire
        /// colours below whatever is set here, whereas the library colours them from the palette
        /// set.
        /// </summary>
        public ChartColorPalette Palette { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle rest = Rectangle.Inflate(ClientRectangle, -4, -4);
            foreach (Title title in titles)
                rest = DrawTitle(g, title, rest);
            if (legends.Count > 0)
                rest = DrawLegend(g, legends[0], rest);
            if (chartAreas.Count == 0 || rest.Width < 20 || rest.Height < 20)
                return;
            // Only the first area is drawn and every series goes into it, whereas the library
            // draws each area with the series that name it.
            ChartArea area = chartAreas[0];
            if (area.BackColor.A > 0)
                using (Brush brush = new SolidBrush(area.BackColor))
                    g.FillRectangle(brush, rest);
            if (area.BorderDashStyle == ChartDashStyle.Solid)
                using (Pen pen = new Pen(area.BorderColor, area.BorderWidth))
                    g.DrawRectangle(pen, rest);
            Rectangle plot = Rectangle.Inflate(rest, -8, -8);
            // The first pie series found is the only one drawn; line series beside it are skipped,
            // though the legend still lists them.
            foreach (Series s in series)
            {
                if (s.ChartType == SeriesChartType.Pie)
                {
                    DrawPie(g, s, plot);
                    return;
                }
            }
            DrawLines(g, area, plot);
        }

        // Draws a title in a band along its docking side and returns what is left.
        private Rectangle DrawTitle(Graphics g, Title title, Rectangle rest)
        {
            // Title text is always black here, and BackSecondaryColor and IsDockedInsideChartArea
            // are ignored: each title takes a band off the whole control, stacked in collection
            // order.
            Font font = title.Font ?? Font;
            SizeF size = g.MeasureString(title.Text, font);
            bool rotated = title.TextOrientation == TextOrientation.Rotated270;
            int across = (int)Math.Ceiling((rotated ? size.Height : (title.Docking == Docking.Left || title.Docking == Docking.Right ? size.Width : size.Height))) + 4;
            Rectangle band;
            switch (title.Docking)
            {
                case Docking.Bottom:
                    band = new Rectangle(rest.Left, rest.Bottom - across, rest.Width, across);
                    rest.Height -= across;
                    break;
                case Docking.Left:
                    band = new Rectangle(rest.Left, rest.Top, across, rest.Height);
                    rest.X += across;
                    rest.Width -= across;
                    break;
                case Docking.Right:
                    band = new Rectangle(rest.Right - across, rest.Top, across, rest.Height);
                    rest.Width -= across;
                    break;
                default:
                    band = new Rectangle(rest.Left, rest.Top, rest.Width, across);
                    rest.Y += across;
                    rest.Height -= across;
                    break;
            }
            if (title.BackColor.A > 0)
                using (Brush brush = new SolidBrush(title.BackColor))
                    g.FillRectangle(brush, band);
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                if (rotated)
                {
                    GraphicsState state = g.Save();
                    g.TranslateTransform(band.Left + band.Width / 2f, band.Top + band.Height / 2f);
                    g.RotateTransform(270);
                    g.DrawString(title.Text, font, Brushes.Black, new RectangleF(-band.Height / 2f, -band.Width / 2f, band.Height, band.Width), format);
                    g.Restore(state);
                }
                else
                {
                    g.DrawString(title.Text, font, Brushes.Black, band, format);
                }
            }
            return rest;
        }

        // Draws the legend at the right (one entry per pie slice, or per line series) and returns what is left.
        private Rectangle DrawLegend(Graphics g, Legend legend, Rectangle rest)
        {
            // The legend is always placed at the right of what the titles left, whereas the
            // library's Legend docks on the side its Docking names, the right by default.
            List<KeyValuePair<string, Color>> entries = new List<KeyValuePair<string, Color>>();
            foreach (Series s in series)
            {
                if (!s.IsVisibleInLegend)
                    continue;
                if (s.ChartType == SeriesChartType.Pie)
                {
                    for (int i = 0; i < s.Points.Count; i++)
                        entries.Add(new KeyValuePair<string, Color>(s.Points[i].LegendText ?? s.Points[i].AxisLabel, PointColor(s, s.Points[i], i)));
                }
                else
                {
                    entries.Add(new KeyValuePair<string, Color>(s.Name, SeriesColor(s, series.IndexOf(s))));
                }
            }
            if (entries.Count == 0)
                return rest;
            float line = Font.GetHeight(g) + 4;
            float width = legend.Title == null ? 0 : g.MeasureString(legend.Title, Font).Width;
            foreach (KeyValuePair<string, Color> entry in entries)
                width = Math.Max(width, g.MeasureString(entry.Key, Font).Width + line + 4);
            int count = entries.Count + (legend.Title == null ? 0 : 1);
            Rectangle box = new Rectangle(rest.Right - (int)width - 12, 0, (int)width + 12, (int)(count * line) + 8);
            box.Y = legend.Alignment == StringAlignment.Near ? rest.Top : legend.Alignment == StringAlignment.Far ? rest.Bottom - box.Height : rest.Top + (rest.Height - box.Height) / 2;
            if (legend.BackColor.A > 0)
                using (Brush brush = new SolidBrush(legend.BackColor))
                    g.FillRectangle(brush, box);
            if (legend.BorderDashStyle == ChartDashStyle.Solid)
                using (Pen pen = new Pen(legend.BorderColor, legend.BorderWidth))
                    g.DrawRectangle(pen, box);
            float y = box.Top + 4;
            using (Brush text = new SolidBrush(legend.ForeColor))
            {
                if (legend.Title != null)
                {
                    g.DrawString(legend.Title, Font, text, box.Left + 6, y);
                    y += line;
                }
                foreach (KeyValuePair<string, Color> entry in entries)
                {
                    using (Brush swatch = new SolidBrush(entry.Value))
                        g.FillRectangle(swatch, box.Left + 6, y + 2, line - 6, line - 6);
                    g.DrawString(entry.Key, Font, text, box.Left + line + 4, y);
                    y += line;
                }
            }
            rest.Width -= box.Width + 6;
            return rest;
        }

        private void DrawPie(Graphics g, Series s, Rectangle plot)
        {
            double total = 0;
            foreach (DataPoint point in s.Points)
                total += point.YValues[0];
            if (total <= 0)
                return;
            bool outside = s["PieLabelStyle"] == "Outside";
            int diameter = (int)(Math.Min(plot.Width, plot.Height) * (outside ? 0.7 : 0.95));
            Rectangle pie = new Rectangle(plot.Left + (plot.Width - diameter) / 2, plot.Top + (plot.Height - diameter) / 2, diameter, diameter);
            float angle = s["PieStartAngle"] == null ? 0 : float.Parse(s["PieStartAngle"], CultureInfo.InvariantCulture);
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                for (int i = 0; i < s.Points.Count; i++)
                {
                    DataPoint point = s.Points[i];
                    float sweep = (float)(point.YValues[0] / total * 360);
                    using (Brush brush = new SolidBrush(PointColor(s, point, i)))
                        g.FillPie(brush, pie, angle, sweep);
                    if (s.BorderDashStyle == ChartDashStyle.Solid && sweep > 0)
                        using (Pen pen = new Pen(s.BorderColor.IsEmpty ? Color.Black : s.BorderColor))
                            g.DrawPie(pen, pie, angle, sweep);
                    if (sweep > 0)
                    {
                        double middle = (angle + sweep / 2) * Math.PI / 180;
                        float radius = diameter / 2f * (outside ? 1.2f : 0.6f);
                        PointF at = new PointF(pie.Left + diameter / 2f + (float)(Math.Cos(middle) * radius), pie.Top + diameter / 2f + (float)(Math.Sin(middle) * radius));
                        string label = point.AxisLabel ?? point.YValues[0].ToString(CultureInfo.CurrentCulture);
                        g.DrawString(label, Font, Brushes.Black, at, format);
                    }
                    angle += sweep;
                }
            }
        }

        private void DrawLines(Graphics g, ChartArea area, Rectangle plot)
        {
            int categories = 0;
            double max = 0;
            foreach (Series s in series)
            {
                categories = Math.Max(categories, s.Points.Count);
                foreach (DataPoint point in s.Points)
                    max = Math.Max(max, point.YValues[0]);
            }
            using (Font labelFont = new Font(Font.FontFamily, Math.Min(Font.Size, area.AxisY.LabelAutoFitMaxFontSize)))
            {
                // The Y axis always starts at 0 and has five steps of a whole number, unlike the
                // library's automatic scale: a largest value of 23 gives a step of 5 and labels 0
                // to 25, and an all-zero or all-negative set gives a step of 1.
                double step = Math.Max(1, Math.Ceiling(max / 5));
                int left = (int)g.MeasureString((step * 5).ToString(CultureInfo.CurrentCulture), labelFont).Width + 6;
                int bottom = (int)labelFont.GetHeight(g) + 6;
                plot = new Rectangle(plot.Left + left, plot.Top, plot.Width - left, plot.Height - bottom);
                if (plot.Width < 10 || plot.Height < 10)
                    return;
                using (Pen gridY = new Pen(area.AxisY.MajorGrid.LineColor))
                using (Pen gridX = new Pen(area.AxisX.MajorGrid.LineColor))
                using (StringFormat right = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center })
                using (StringFormat center = new StringFormat { Alignment = StringAlignment.Center })
                {
                    for (int i = 0; i <= 5; i++)
                    {
                        float y = plot.Bottom - plot.Height * i / 5f;
                        if (area.AxisY.MajorGrid.Enabled)
                            g.DrawLine(gridY, plot.Left, y, plot.Right, y);
                        g.DrawString((step * i).ToString(CultureInfo.CurrentCulture), labelFont, Brushes.Black, new RectangleF(plot.Left - left, y - 10, left - 4, 20), right);
                    }
                    for (int i = 0; i < categories; i++)
                    {
                        float x = plot.Left + plot.Width * (i + 0.5f) / categories;
                        if (area.AxisX.MajorGrid.Enabled)
                            g.DrawLine(gridX, x, plot.Top, x, plot.Bottom);
                        string label = null;
                        foreach (Series s in series)
                            if (label == null && i < s.Points.Count)
                                label = s.Points[i].AxisLabel;
                        if (label != null)
                            g.DrawString(label, labelFont, Brushes.Black, new RectangleF(x - 40, plot.Bottom + 3, 80, bottom), center);
                    }
                }
                g.DrawLine(Pens.Black, plot.Left, plot.Top, plot.Left, plot.Bottom);
                g.DrawLine(Pens.Black, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
                for (int n = 0; n < series.Count; n++)
                {
                    Series s = series[n];
                    PointF[] at = new PointF[s.Points.Count];
                    for (int i = 0; i < at.Length; i++)
                        at[i] = new PointF(plot.Left + plot.Width * (i + 0.5f) / categories, (float)(plot.Bottom - plot.Height * s.Points[i].YValues[0] / (step * 5)));
                    if (at.Length > 1)
                        using (Pen pen = new Pen(SeriesColor(s, n), 2))
                            g.DrawLines(pen, at);
                    for (int i = 0; i < at.Length; i++)
                    {
                        DataPoint point = s.Points[i];
                        DrawMarker(g, point.MarkerStyle != MarkerStyle.None ? point.MarkerStyle : s.MarkerStyle, point.MarkerSize > 0 ? point.MarkerSize : s.MarkerSize, PointColor(s, point, n), at[i]);
                    }
                }
            }
        }

        private static void DrawMarker(Graphics g, MarkerStyle style, int size, Color color, PointF at)
        {
            RectangleF box = new RectangleF(at.X - size / 2f, at.Y - size / 2f, size, size);
            using (Brush brush = new SolidBrush(color))
            {
                if (style == MarkerStyle.Square)
                    g.FillRectangle(brush, box);
                else if (style == MarkerStyle.Circle)
                    g.FillEllipse(brush, box);
                else if (style == MarkerStyle.Triangle)
                    g.FillPolygon(brush, new[] { new PointF(at.X, box.Top), new PointF(box.Right, box.Bottom), new PointF(box.Left, box.Bottom) });
            }
        }

        private Color SeriesColor(Series s, int index)
        {
            return s.Color.IsEmpty ? FireColors[index % FireColors.Length] : s.Color;
        }

        private Color PointColor(Series s, DataPoint point, int index)
        {
            return point.Color.IsEmpty ? SeriesColor(s, index) : point.Color;
        }
    }
}
