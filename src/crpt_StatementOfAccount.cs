/*
 * Wraps the Crystal Reports definition of the statement-of-account report as a typed ReportClass,
 * naming the embedded .rpt resource it loads and exposing its ten sections by position. A second
 * component, Cachedcrpt_StatementOfAccount, lets the Crystal report cache hand out fresh instances
 * of that class on request, with fixed caching settings. Neither class holds state of its own:
 * every property either returns a constant or reads from the loaded ReportDefinition.
 */
namespace TELSATOR {
    using System;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System.ComponentModel;
    using System.Drawing;
    
    
    public class crpt_StatementOfAccount : ReportClass {
        
        public crpt_StatementOfAccount() {
        }
        
        /// <summary>
        /// Short resource name of the report definition; the setter ignores assignments, so the
        /// value never changes.
        /// </summary>
        public override string ResourceName {
            get {
                return "crpt_StatementOfAccount.rpt";
            }
            set {
                // Do nothing
            }
        }
        
        /// <summary>
        /// Always returns true; assignments are ignored.
        /// </summary>
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
                // Do nothing
            }
        }
        
        /// <summary>
        /// Namespace-qualified name of the embedded report, so it has to stay in step with both the
        /// project namespace and the .rpt file name.
        /// </summary>
        public override string FullResourceName {
            get {
                return "TELSATOR.crpt_StatementOfAccount.rpt";
            }
            set {
                // Do nothing
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section1 {
            // Each section accessor reads ReportDefinition.Sections at a fixed position, index 0
            // here and 1 through 9 below. Adding, removing or moving a section in the .rpt shifts
            // which section each property returns.
            get {
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2 {
            get {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section PageHeaderSection2 {
            get {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section GroupHeaderSection1 {
            get {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection4 {
            get {
                return this.ReportDefinition.Sections[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection5 {
            get {
                return this.ReportDefinition.Sections[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3 {
            get {
                return this.ReportDefinition.Sections[6];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section GroupFooterSection1 {
            get {
                return this.ReportDefinition.Sections[7];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section4 {
            get {
                return this.ReportDefinition.Sections[8];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section5 {
            get {
                return this.ReportDefinition.Sections[9];
            }
        }
    }
    
    /// <summary>
    /// Component through which the report cache creates report instances; its caching properties
    /// return constants and ignore assignments.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class Cachedcrpt_StatementOfAccount : Component, ICachedReport {
        
        public Cachedcrpt_StatementOfAccount() {
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
                // Do nothing
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
                // Do nothing
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                // Uses the library's default timeout constant rather than a value chosen for this
                // report.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
                // Do nothing
            }
        }
        
        /// <summary>
        /// Builds a new report object on every call and hands it this component's Site, so the
        /// report sits in the same container as the component.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            crpt_StatementOfAccount rpt = new crpt_StatementOfAccount();
            rpt.Site = this.Site;
            return rpt;
        }

        /// <summary>
        /// Returning null supplies no custom cache key for any request.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            string key = null;            
            return key;
        }
    }
}
