/*
 * Exposes the crpt_MarkupDetailed.rpt Crystal report as a ReportClass subclass. Its resource names
 * and NewGenerator flag are hard-coded, and their setters do nothing.
 */
namespace TELSATOR {
    using CrystalDecisions.CrystalReports.Engine;
    
    
    public class crpt_MarkupDetailed : ReportClass {
        
        public crpt_MarkupDetailed() {
        }
        
        public override string ResourceName {
            get {
                return "crpt_MarkupDetailed.rpt";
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
        /// This must keep the TELSATOR prefix and the same file name as ResourceName,
        /// "crpt_MarkupDetailed.rpt", for the two to agree.
        /// </summary>
        public override string FullResourceName {
            get {
                return "TELSATOR.crpt_MarkupDetailed.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
