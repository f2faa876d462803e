/*
 * A strongly typed Crystal Reports class for the layout embedded as
 * TELSATOR.crpt_PaymentByCreditorPrint.rpt. ReportClass finds the layout through the overridden
 * resource-name properties. Each Section property returns ReportDefinition.Sections at a fixed
 * position, from 0 through 8, so the layout is expected to have nine sections in this order. The
 * overridden setters are empty, so the resource names and the generator flag cannot be changed at
 * run time.
 */
namespace TELSATOR 
{
    using CrystalDecisions.CrystalReports.Engine;
    using System.ComponentModel;
    
    /// <summary>
    ///Summary description for crpt_PaymentByCreditorPrint.
    ///</summary>
    public class crpt_PaymentByCreditorPrint : ReportClass
    {
        public crpt_PaymentByCreditorPrint()
        {
        }
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public override string ResourceName
        {
            get
            {
                // Short name of the layout file. FullResourceName adds the TELSATOR prefix to it.
                return "crpt_PaymentByCreditorPrint.rpt";
            }
            set {}
        }
        
        public override bool NewGenerator
        {
            get
            {
                // Fixed at true; the empty setter ignores any assignment.
                return true;
            }
            set {}
        }
        
        public override string FullResourceName
        {
            get
            {
                // ReportClass locates the embedded layout by this name, so renaming the namespace
                // or the .rpt file means updating this string as well.
                return "TELSATOR.crpt_PaymentByCreditorPrint.rpt";
            }
            set {}
        }
        /// <summary>
        ///Section1 (Report Header)  Section of the Report 
        ///</summary>
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section1
        {
            get
            {
                // Sections are read by position, not by name, so moving or inserting a section in
                // the .rpt changes what each of these properties returns.
                return this.ReportDefinition.Sections[0];
            }
        }
        
        /// <summary>
        ///Section2 (Page Header)  Section of the Report 
        ///</summary>
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section2
        {
            get
            {
                // Index 1 follows the first header section.
                return this.ReportDefinition.Sections[1];
            }
        }
        
        /// <summary>
        ///GroupHeaderSection1  Section of the Report 
        ///</summary>
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section GroupHeaderSection1
        {
            get
            {
                // Index 2 opens the single group, whose footer is at index 5.
                return this.ReportDefinition.Sections[2];
            }
        }
        
        /// <summary>
        ///Section3 (Report Header)  Section of the Report 
        ///</summary>
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section3
        {
            get
            {
                // Index 3 comes between the group header and the detail band.
                return this.ReportDefinition.Sections[3];
            }
        }
        
        /// <summary>
        ///DetailSection2  Section of the Report 
        ///</summary>
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section DetailSection2
        {
            get
            {
                // Index 4 is the detail band, which repeats for each data row inside the group.
                return this.ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        ///GroupFooterSection1  Section of the Report 
        ///</summary>
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section GroupFooterSection1
        {
            get
            {
                // Index 5 closes the group opened at index 2.
                return this.ReportDefinition.Sections[5];
            }
        }
        
        /// <summary>
        ///Section4 (Report Footer)  Section of the Report 
        ///</summary>
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section4
        {
            get
            {
                // Index 6 follows the group footer.
                return this.ReportDefinition.Sections[6];
            }
        }
        
        /// <summary>
        ///ReportFooterSection2  Section of the Report 
        ///</summary>
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section ReportFooterSection2
        {
            get
            {
                // Index 7 comes before the final section.
                return this.ReportDefinition.Sections[7];
            }
        }
        
        /// <summary>
        ///Section5 (Page Footer)  Section of the Report 
        ///</summary>
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section5
        {
            get
            {
                // Index 8 is the last position; a layout with fewer than nine sections has no
                // entry here.
                return this.ReportDefinition.Sections[8];
            }
        }
    }
}
