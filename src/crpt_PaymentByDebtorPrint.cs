/*
 * Wraps the crpt_PaymentByDebtorPrint.rpt Crystal report in a ReportClass subclass. Its report
 * names and NewGenerator flag come from getters returning literals, with setters that ignore
 * input.
 */
namespace TELSATOR {
    using CrystalDecisions.CrystalReports.Engine;
    
    
    public class crpt_PaymentByDebtorPrint : ReportClass {
        
        public crpt_PaymentByDebtorPrint() {
        }
        
        public override string ResourceName {
            get {
                return "crpt_PaymentByDebtorPrint.rpt";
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
        /// This holds the namespace-qualified counterpart of ResourceName. It has to change along
        /// with it if the report file or namespace is renamed.
        /// </summary>
        public override string FullResourceName {
            get {
                return "TELSATOR.crpt_PaymentByDebtorPrint.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
