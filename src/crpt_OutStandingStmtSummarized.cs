/*
 * Provides a ReportClass subclass for the crpt_OutStandingStmtSummarized.rpt Crystal report. The
 * report names and NewGenerator flag are constants, and assigning to any of these properties does
 * nothing.
 */
namespace TELSATOR {
    using CrystalDecisions.CrystalReports.Engine;
    
    
    public class crpt_OutStandingStmtSummarized : ReportClass {
        
        public crpt_OutStandingStmtSummarized() {
        }
        
        public override string ResourceName {
            get {
                return "crpt_OutStandingStmtSummarized.rpt";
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
        /// The result is "TELSATOR." followed by ResourceName's value. Both strings are literals,
        /// so they must be kept in step by hand.
        /// </summary>
        public override string FullResourceName {
            get {
                return "TELSATOR.crpt_OutStandingStmtSummarized.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
