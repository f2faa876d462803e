/*
 * Acts as the cache-facing factory for crpt_MarkupSumarized, in the same way as the invoice
 * wrapper. The cache reads fixed answers from it (always cacheable, never sharing database logon,
 * default timeout), and CreateReport builds each new report instance.
 */
namespace TELSATOR
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    
    
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class Cachedcrpt_MarkupSumarized : Component, ICachedReport
    {
        
        public Cachedcrpt_MarkupSumarized()
        {
        }
        
        /// <summary>
        /// The empty setter makes this effectively read-only, even though the interface exposes a
        /// setter.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            set
            {
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }
        
        public virtual ReportDocument CreateReport()
        {
            // A new report object is built on each call, so caching of the rendered result is left
            // to the caller holding this factory.
            crpt_MarkupSumarized rpt = new crpt_MarkupSumarized();
            rpt.Site = this.Site;
            return rpt;
        }
        
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Returning null means no per-request variation is added to the cache key.
            string key = null;
            return key;
        }
    }
}
