/*
 * A typed Crystal Reports class for the invoice cheque print. Its layout is loaded from the
 * embedded resource named by FullResourceName. The name properties and NewGenerator are fixed,
 * because their setters discard any value. Section1 to Section5 give direct access to the report's
 * first five sections by position. Each one indexes ReportDefinition.Sections when it is read.
 */
namespace TELSATOR {
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    
    
    public class crpt_InvoiceChqPrints : ReportClass {
        
        public crpt_InvoiceChqPrints() {
        }
        
        /// <summary>
        /// Short resource file name; the setter cannot change it.
        /// </summary>
        public override string ResourceName {
            get {
                return "crpt_InvoiceChqPrints.rpt";
            }
            set {
                // Do nothing, cannot change the ResourceName for this report
            }
        }
        
        /// <summary>
        /// Always true; assignments are ignored.
        /// </summary>
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
                // Do nothing;
            }
        }
        
        /// <summary>
        /// The namespace-qualified name ties the lookup to the embedded .rpt file, so it must
        /// change if that resource is renamed or moved.
        /// </summary>
        public override string FullResourceName {
            get {
                return "TELSATOR.crpt_InvoiceChqPrints.rpt";
            }
            set {
                // Do nothing, cannot change the FullResourceName for this report
            }
        }
        
        /// <summary>
        /// Section1 to Section5 map to indexes 0 to 4 in order. A layout with fewer sections makes
        /// the higher properties throw when they are read.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public Section Section1 {
            get {
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public Section Section2 {
            get {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public Section Section3 {
            get {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public Section Section4 {
            get {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public Section Section5 {
            get {
                return this.ReportDefinition.Sections[4];
            }
        }
    }
}
