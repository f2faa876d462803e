// Stand-in for CrystalDecisions.CrystalReports.Engine: a report keeps the DataTable bound to it and to
// each named subreport; there is no layout engine, so printing sends nothing and export writes the rows.
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        private readonly Subreports subreports = new Subreports();
        private readonly ReportDefinition reportDefinition = new ReportDefinition();
        private readonly PrintOptions printOptions = new PrintOptions();

        internal DataTable Table { get; private set; }

        public Subreports Subreports { get { return subreports; } }

        public ReportDefinition ReportDefinition { get { return reportDefinition; } }

        public PrintOptions PrintOptions { get { return printOptions; } }

        public void SetDataSource(DataTable dataTable)
        {
            Table = dataTable;
        }

        // No print engine here: nothing is sent to PrintOptions.PrinterName.
        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
        }

        // Writes the main table, then each subreport's table, as comma-separated text.
        public void ExportToDisk(ExportFormatType formatType, string fileName)
        {
            StringBuilder text = new StringBuilder();
            WriteTable(text, Table);
            foreach (KeyValuePair<string, ReportDocument> sub in subreports.Items)
            {
                text.AppendLine();
                text.AppendLine(sub.Key);
                WriteTable(text, sub.Value.Table);
            }
            File.WriteAllText(fileName, text.ToString(), Encoding.UTF8);
        }

        private static void WriteTable(StringBuilder text, DataTable table)
        {
            if (table == null)
                return;
            List<string> cells = new List<string>();
            foreach (DataColumn column in table.Columns)
                cells.Add(Quote(column.ColumnName));
            text.AppendLine(string.Join(",", cells));
            foreach (DataRow row in table.Rows)
            {
                cells.Clear();
                foreach (object value in row.ItemArray)
                    cells.Add(Quote(System.Convert.ToString(value)));
                text.AppendLine(string.Join(",", cells));
            }
        }

        private static string Quote(string value)
        {
            return "\"" + value.Replace("\"", "\"\"") + "\"";
        }
    }

    // Base of the typed report wrappers (crpt_*), which override the three resource properties.
    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }

        public virtual bool NewGenerator { get; set; }

        public virtual string FullResourceName { get; set; }
    }

    // Subreports by name; a name seen for the first time gets its own empty report.
    public class Subreports
    {
        internal readonly Dictionary<string, ReportDocument> Items = new Dictionary<string, ReportDocument>();

        public ReportDocument this[string name]
        {
            get
            {
                ReportDocument sub;
                if (!Items.TryGetValue(name, out sub))
                {
                    sub = new ReportDocument();
                    Items.Add(name, sub);
                }
                return sub;
            }
        }
    }

    public class ReportDefinition
    {
        private readonly Sections sections = new Sections();

        public Sections Sections { get { return sections; } }
    }

    // No .rpt layout is loaded here, so a report has no sections and every index is out of range.
    public class Sections
    {
        private readonly List<Section> items = new List<Section>();

        public Section this[int index] { get { return items[index]; } }
    }

    public class Section
    {
    }

    public class PrintOptions
    {
        public string PrinterName { get; set; }
    }
}
