/*
 * Lets the Crystal Reports cache serve the receipt report. The report is marked cacheable and does
 * not share database logon info, and it expires after the library's default timeout. All three
 * setters ignore what they are given, so these values cannot be changed from outside. CreateReport
 * builds a fresh crpt_ReceiptPrint each time it is called. GetCustomizedCacheKey adds no
 * request-specific key.
 */
namespace TELSATOR {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    
    
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class Cachedcrpt_ReceiptPrint : Component, ICachedReport {
        
        public Cachedcrpt_ReceiptPrint() {
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                // Fixed at true; assigning false has no effect.
                return true;
            }
            set {
                // Do nothing
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                // Fixed at false, so each cached report keeps its own database logon.
                return false;
            }
            set {
                // Do nothing
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                // Always the library default; the setter discards any other TimeSpan.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
                // Do nothing
            }
        }
        
        public virtual ReportDocument CreateReport() {
            crpt_ReceiptPrint rpt = new crpt_ReceiptPrint();
            // Passing on this component's Site lets the new report use the same container
            // services.
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// Returns null, so cache entries carry no key built from the request.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            string key = null;
            return key;
        }
    }
}
