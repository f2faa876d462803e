// Stand-in for Microsoft.Office.Interop.Excel, a host program that can't be had here: the called
// members only. Workbooks.Open notes the file; showing it is left to Excel, which is not here.
using System.Collections.Generic;
using System.IO;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        private readonly Workbooks workbooks = new Workbooks();

        public Workbooks Workbooks { get { return workbooks; } }

        public bool Visible { get; set; }
    }

    public class Workbooks
    {
        internal readonly List<string> Files = new List<string>();

        public void Open(object Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
            object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            Files.Add(Path.GetFullPath((string)Filename));
        }
    }
}
