/*
 * Wraps the crpt_BankStmt.rpt Crystal report in a ReportClass subclass that is built with a
 * parameterless constructor and names its report only through the overridden properties below.
 */
namespace TELSATOR {
    using CrystalDecisions.CrystalReports.Engine;
    
    
    public class crpt_BankStmt : ReportClass {
        
        public crpt_BankStmt() {
        }
        
        public override string ResourceName {
            get {
                return "crpt_BankStmt.rpt";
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
        /// This is ResourceName with the TELSATOR namespace in front. Every setter here ignores
        /// assignments, so both names stay fixed.
        /// </summary>
        public override string FullResourceName {
            get {
                return "TELSATOR.crpt_BankStmt.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
