// Stand-in for System.Windows.Forms.DataVisualization.Charting: the chart's parts (areas, axes,
// legends, titles, series, points) and enums, holding what the Chart control draws.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Line, Pie }

    public enum MarkerStyle { None, Square, Circle, Triangle }

    public enum ChartDashStyle { NotSet, Solid }

    public enum ChartColorPalette { None, Fire }

    public enum Docking { Top, Right, Bottom, Left }

    public enum TextOrientation { Auto, Rotated270 }

    public enum AreaAlignmentOrientations { None, Horizontal }

    public class Grid
    {
        public bool Enabled { get; set; } = true;

        public Color LineColor { get; set; } = Color.Black;
    }

    public class Axis
    {
        private readonly Grid majorGrid = new Grid();

        public Grid MajorGrid { get { return majorGrid; } }

        public int LabelAutoFitMaxFontSize { get; set; } = 10;
    }

    public class ChartArea3DStyle
    {
        /// <summary>
        /// Stored only: the chart is always drawn flat, whereas the library draws the area in 3D
        /// when this is true.
        /// </summary>
        public bool Enable3D { get; set; }
    }

    public class ChartArea
    {
        private readonly ChartArea3DStyle area3DStyle = new ChartArea3DStyle();
        private readonly Axis axisX = new Axis();
        private readonly Axis axisY = new Axis();

        public string Name { get; set; }

        /// <summary>
        /// Stored only: the chart draws just its first area, so areas are never aligned with one
        /// another.
        /// </summary>
        public AreaAlignmentOrientations AlignmentOrientation { get; set; }

        public ChartArea3DStyle Area3DStyle { get { return area3DStyle; } }

        public Axis AxisX { get { return axisX; } }

        public Axis AxisY { get { return axisY; } }

        public Color BackColor { get; set; }

        public Color BorderColor { get; set; } = Color.Black;

        public ChartDashStyle BorderDashStyle { get; set; }

        public int BorderWidth { get; set; } = 1;
    }

    public class Legend
    {
        public string Name { get; set; }

        public string Title { get; set; }

        public Color BackColor { get; set; }

        public Color ForeColor { get; set; } = Color.Black;

        public StringAlignment Alignment { get; set; }

        public Color BorderColor { get; set; }

        public ChartDashStyle BorderDashStyle { get; set; }

        public int BorderWidth { get; set; } = 1;
    }

    public class Title
    {
        public Title(string text)
        {
            Text = text;
        }

        public string Text { get; set; }

        public Font Font { get; set; }

        /// <summary>
        /// Stored only: the chart lays each title out round the whole control whether this is true
        /// or false.
        /// </summary>
        public bool IsDockedInsideChartArea { get; set; } = true;

        public Docking Docking { get; set; }

        public TextOrientation TextOrientation { get; set; }

        public Color BackColor { get; set; }

        public Color BackSecondaryColor { get; set; }
    }

    public class DataPoint
    {
        public double[] YValues { get; set; } = new double[1];

        public string AxisLabel { get; set; }

        public string LegendText { get; set; }

        public Color Color { get; set; }

        public MarkerStyle MarkerStyle { get; set; }

        public int MarkerSize { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        public DataPoint Add(params double[] y)
        {
            DataPoint point = new DataPoint { YValues = y };
            Add(point);
            return point;
        }
    }

    public class Series
    {
        private readonly DataPointCollection points = new DataPointCollection();
        private readonly Dictionary<string, string> customProperties = new Dictionary<string, string>();

        public string Name { get; set; }

        public SeriesChartType ChartType { get; set; }

        public Color Color { get; set; }

        public Color BorderColor { get; set; }

        public ChartDashStyle BorderDashStyle { get; set; }

        public MarkerStyle MarkerStyle { get; set; }

        public int MarkerSize { get; set; } = 5;

        public bool IsVisibleInLegend { get; set; } = true;

        public DataPointCollection Points { get { return points; } }

        // Custom properties by name (PieStartAngle, PieLabelStyle).
        public string this[string name]
        {
            get { string value; return customProperties.TryGetValue(name, out value) ? value : null; }
            set { customProperties[name] = value; }
        }
    }
}
