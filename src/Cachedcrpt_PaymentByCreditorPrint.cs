/*
 * Wraps crpt_PaymentByCreditorPrint as a component for the Crystal Reports ICachedReport contract.
 * A report cache calls CreateReport for a fresh report and reads IsCacheable, ShareDBLogonInfo and
 * CacheTimeOut to decide how to keep it. Each of these properties returns a fixed value, and its
 * empty setter discards assignments from the designer or callers.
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
    /// Summary description for CachedReport_crpt_PaymentByCreditorPrint.
    /// </summary>
    [ToolboxBitmapAttribute(typeof(ExportOptions), "report.bmp")]
    public class Cachedcrpt_PaymentByCreditorPrint : Component, ICachedReport
    {
        public Cachedcrpt_PaymentByCreditorPrint()
        {
        }
        
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool IsCacheable
        {
            get
            {
                // Fixed true, so every instance allows its report to be cached.
                return true;
            }
            set {}
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                // Fixed false, so the report does not share database logon information.
                return false;
            }
            set {}
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                // The timeout is the shared default constant, not a value specific to this report.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {}
        }
        
        public virtual ReportDocument CreateReport()
        {
            crpt_PaymentByCreditorPrint rpt = new crpt_PaymentByCreditorPrint();
            // The new report gets this component's Site, so it joins the same container as its
            // wrapper.
            rpt.Site = this.Site;

            return rpt;
        }
        
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Null for every request, so no customized key is added to the cache key.
            string key = null;

            return key;
        }
    }
}
