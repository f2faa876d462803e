// Stand-in for CrystalDecisions.Windows.Forms.CrystalReportViewer: shows the rows bound to the report
// in ReportSource in a read-only grid when RefreshReport is called.
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    public enum ToolPanelViewType
    {
        None
    }

    public class CrystalReportViewer : UserControl
    {
        private readonly DataGridView grid = new DataGridView();

        public CrystalReportViewer()
        {
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(grid);
        }

        public int ActiveViewIndex { get; set; }

        public object ReportSource { get; set; }

        public ToolPanelViewType ToolPanelView { get; set; }

        public void RefreshReport()
        {
            // A file path or any other source that is not a ReportDocument empties the grid here,
            // though the library viewer also loads a report from a path.
            ReportDocument report = ReportSource as ReportDocument;
            grid.DataSource = report == null ? null : report.Table;
        }
    }
}
