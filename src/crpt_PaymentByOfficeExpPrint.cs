/*
 * Wraps the crpt_PaymentByOfficeExpPrint.rpt Crystal report in a ReportClass subclass. Each
 * overridden property returns a literal and silently ignores assignments, so the report binding
 * cannot be redirected.
 */
namespace TELSATOR {
    using CrystalDecisions.CrystalReports.Engine;
    
    
    public class crpt_PaymentByOfficeExpPrint : ReportClass {
        
        public crpt_PaymentByOfficeExpPrint() {
        }
        
        public override string ResourceName {
            get {
                return "crpt_PaymentByOfficeExpPrint.rpt";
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
        /// This is ResourceName prefixed by "TELSATOR."; both literals name the same
        /// "crpt_PaymentByOfficeExpPrint.rpt" file and must change together.
        /// </summary>
        public override string FullResourceName {
            get {
                return "TELSATOR.crpt_PaymentByOfficeExpPrint.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
