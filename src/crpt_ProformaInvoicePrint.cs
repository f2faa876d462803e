/*
 * Wraps the crpt_ProformaInvoicePrint.rpt Crystal report in a ReportClass subclass. ResourceName,
 * FullResourceName and NewGenerator all return constants, and their setters discard any value
 * assigned.
 */
namespace TELSATOR {
    using CrystalDecisions.CrystalReports.Engine;
    
    
    public class crpt_ProformaInvoicePrint : ReportClass {
        
        public crpt_ProformaInvoicePrint() {
        }
        
        public override string ResourceName {
            get {
                return "crpt_ProformaInvoicePrint.rpt";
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
        /// This equals "TELSATOR." plus ResourceName; keep the two literals in step if the .rpt
        /// file is renamed.
        /// </summary>
        public override string FullResourceName {
            get {
                return "TELSATOR.crpt_ProformaInvoicePrint.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
