/*
 * A typed Crystal Reports class for the receipt print. Its layout is loaded from the embedded
 * resource named by FullResourceName. The name properties and NewGenerator are fixed, because
 * their setters discard any value. Eleven properties expose the report's sections by position,
 * from index 0 to 10. The number in a property's name does not match its index. Each property
 * reads ReportDefinition.Sections when it is accessed, so it only works if the embedded layout has
 * at least that many sections.
 */
namespace TELSATOR {
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    
    
    public class crpt_ReceiptPrint : ReportClass {
        
        public crpt_ReceiptPrint() {
        }
        
        /// <summary>
        /// Short resource file name; the setter cannot change it.
        /// </summary>
        public override string ResourceName {
            get {
                return "crpt_ReceiptPrint.rpt";
            }
            set {
                // Do nothing, cannot change the ResourceName for this report
            }
        }
        
        /// <summary>
        /// Always true; assignments are ignored.
        /// </summary>
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
                // Do nothing;
            }
        }
        
        /// <summary>
        /// The namespace-qualified name ties the lookup to the embedded .rpt file, so it must
        /// change if that resource is renamed or moved.
        /// </summary>
        public override string FullResourceName {
            get {
                return "TELSATOR.crpt_ReceiptPrint.rpt";
            }
            set {
                // Do nothing, cannot change the FullResourceName for this report
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public Section Section1 {
            get {
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public Section Section2 {
            get {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        /// <summary>
        /// Index 2 sits between Section2 and Section3. Because of this, every later plain SectionN
        /// reads an index larger than its N.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection1 {
            get {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        /// <summary>
        /// Reads index 3, not 2, because GroupHeaderSection1 takes index 2.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public Section Section3 {
            get {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        /// <summary>
        /// Index 4 closes the group that GroupHeaderSection1 opens at index 2.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection1 {
            get {
                return this.ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        /// Reads index 5. For example, Section4 means Sections[5], so go by the index, not the
        /// name.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public Section Section4 {
            get {
                return this.ReportDefinition.Sections[5];
            }
        }
        
        /// <summary>
        /// ReportFooterSection5 to ReportFooterSection8 map to indexes 6 to 9. Each index is one
        /// more than the number in the name.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection5 {
            get {
                return this.ReportDefinition.Sections[6];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection6 {
            get {
                return this.ReportDefinition.Sections[7];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection7 {
            get {
                return this.ReportDefinition.Sections[8];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection8 {
            get {
                return this.ReportDefinition.Sections[9];
            }
        }
        
        /// <summary>
        /// The last section, at index 10. It would throw when read if the layout had only ten
        /// sections.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public Section Section5 {
            get {
                return this.ReportDefinition.Sections[10];
            }
        }
    }
}
