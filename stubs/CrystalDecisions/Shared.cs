// Stand-in for CrystalDecisions.Shared: the export format, and the types the cached-report wrappers name.
using System;

namespace CrystalDecisions.Shared
{
    public enum ExportFormatType
    {
        PortableDocFormat
    }

    // Named only by the wrappers' ToolboxBitmap attribute.
    public class ExportOptions
    {
    }

    // Parameter type of ICachedReport.GetCustomizedCacheKey.
    public class RequestContext
    {
    }

    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromHours(6);
    }
}
