/*
 * Wraps the crpt_OutStandingStmtDetailed.rpt Crystal report in a ReportClass subclass. Its three
 * overridden properties return constants, and each setter discards what it is given.
 */
namespace TELSATOR {
    using CrystalDecisions.CrystalReports.Engine;
    
    
    public class crpt_OutStandingStmtDetailed : ReportClass {
        
        public crpt_OutStandingStmtDetailed() {
        }
        
        public override string ResourceName {
            get {
                return "crpt_OutStandingStmtDetailed.rpt";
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
        /// Renaming the .rpt file means changing both this string and ResourceName, since each one
        /// holds the file name literally.
        /// </summary>
        public override string FullResourceName {
            get {
                return "TELSATOR.crpt_OutStandingStmtDetailed.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
