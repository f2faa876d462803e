/*
 * Exposes the crpt_MarkupSumarized.rpt Crystal report as a ReportClass subclass whose properties
 * return constants. Writes to ResourceName, NewGenerator or FullResourceName have no effect.
 */
namespace TELSATOR {
    using CrystalDecisions.CrystalReports.Engine;
    
    
    public class crpt_MarkupSumarized : ReportClass {
        
        public crpt_MarkupSumarized() {
        }
        
        public override string ResourceName {
            get {
                return "crpt_MarkupSumarized.rpt";
            }
            set {
                // Do nothing
            }
        }
        
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
                // Do nothing
            }
        }
        
        /// <summary>
        /// This pairs with ResourceName: the namespace "TELSATOR" plus "." plus
        /// "crpt_MarkupSumarized.rpt".
        /// </summary>
        public override string FullResourceName {
            get {
                return "TELSATOR.crpt_MarkupSumarized.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
