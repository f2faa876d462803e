/*
 * Gives the crpt_DeliveryNote.rpt report a typed ReportClass wrapper whose report names and
 * NewGenerator flag are constants that assignments cannot change.
 */
namespace TELSATOR {
    using CrystalDecisions.CrystalReports.Engine;
    
    
    public class crpt_DeliveryNote : ReportClass {
        
        public crpt_DeliveryNote() {
        }
        
        public override string ResourceName {
            get {
                return "crpt_DeliveryNote.rpt";
            }
            // The value is dropped, so ResourceName stays "crpt_DeliveryNote.rpt" whatever a
            // caller sets.
            set {
                // Do nothing
            }
        }
        
        /// <summary>
        /// This is always true, and its setter also ignores the value.
        /// </summary>
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
                // Do nothing
            }
        }
        
        public override string FullResourceName {
            get {
                return "TELSATOR.crpt_DeliveryNote.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
