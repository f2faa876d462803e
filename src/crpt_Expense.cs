/*
 * Ties the crpt_Expense.rpt report to a ReportClass subclass. Each of the three overridden
 * properties returns a fixed value and ignores whatever is assigned to it.
 */
namespace TELSATOR {
    using CrystalDecisions.CrystalReports.Engine;
    
    
    public class crpt_Expense : ReportClass {
        
        public crpt_Expense() {
        }
        
        public override string ResourceName {
            get {
                return "crpt_Expense.rpt";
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
        /// This is the same file name as ResourceName, prefixed with the TELSATOR namespace and a
        /// dot.
        /// </summary>
        public override string FullResourceName {
            get {
                return "TELSATOR.crpt_Expense.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
