/*
 * Wraps crpt_ReportPaymentPrint so Crystal Reports can cache it through ICachedReport.
 * CreateReport supplies a new report each time. The cache-control properties return constants, and
 * their setters ignore any value assigned.
 */
namespace TELSATOR
{
    using System;
    using System.ComponentModel;
    using System.Drawing;

    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;



    /// <summary>
    /// Summary description for CachedReport_crpt_ReportPaymentPrint.
    /// </summary>
    [ToolboxBitmapAttribute(typeof(ExportOptions), "report.bmp")]
    public class Cachedcrpt_ReportPaymentPrint : Component, ICachedReport
    {
        public Cachedcrpt_ReportPaymentPrint()
        {
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool IsCacheable
        {
            get
            {
                // Caching is always permitted for this report.
                return true;
            }
            set
            {}
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                // Logon information is never shared with other reports.
                return false;
            }
            set
            {}
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                // Uses the common default timeout from CachedReportConstants.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {}
        }

        public virtual ReportDocument CreateReport()
        {
            // Every call builds a separate report instance, and the wrapper keeps no reference to
            // it.
            crpt_ReportPaymentPrint rpt = new crpt_ReportPaymentPrint();
            // Copies the wrapper's Site onto the report so both belong to the same design
            // container.
            rpt.Site = this.Site;

            return rpt;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // The request is ignored and no custom cache key is produced.
            string key = null;
            return key;
        }
    }
}
