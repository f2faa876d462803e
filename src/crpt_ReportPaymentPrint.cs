/*
 * A strongly typed Crystal Reports class for the layout embedded as
 * TELSATOR.crpt_ReportPaymentPrint.rpt. The overridden properties give ReportClass the short and
 * full resource names it uses to load that layout. The five Section properties return
 * ReportDefinition.Sections at positions 0 through 4. The setters are empty, so the names and the
 * generator flag stay fixed.
 */
namespace TELSATOR 
{
    using CrystalDecisions.CrystalReports.Engine;
    using System.ComponentModel;
    
    /// <summary>
    ///Summary description for crpt_ReportPaymentPrint.
    ///</summary>
    public class crpt_ReportPaymentPrint : ReportClass
    {
        public crpt_ReportPaymentPrint()
        {
        }
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public override string ResourceName
        {
            get
            {
                // File name of the layout. The full name below is the same name with the TELSATOR
                // namespace in front.
                return "crpt_ReportPaymentPrint.rpt";
            }
            set
            {
            }
        }
        public override bool NewGenerator
        {
            get
            {
                // Always true; assignments are discarded.
                return true;
            }
            set
            {
            }
        }
        public override string FullResourceName
        {
            get
            {
                // This must match the manifest name under which the .rpt is embedded, or the
                // layout cannot be found.
                return "TELSATOR.crpt_ReportPaymentPrint.rpt";
            }
            set
            {
            }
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
                // Positional lookup: these five properties assume the layout's sections appear in
                // this order.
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
                // Index 1 is the second section in the layout.
                return this.ReportDefinition.Sections[1];
            }
        }

        /// <summary>
        ///Section3 (Detail)  Section of the Report 
        ///</summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section3
        {
            get
            {
                // Index 2 is the detail band, which repeats for each row of the bound data.
                return this.ReportDefinition.Sections[2];
            }
        }

        /// <summary>
        ///Section4 (Page Footer)  Section of the Report 
        ///</summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section4
        {
            get
            {
                // Index 3 follows the detail band.
                return this.ReportDefinition.Sections[3];
            }
        }

        /// <summary>
        ///Section5 (Report Footer)  Section of the Report 
        ///</summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section5
        {
            get
            {
                // Index 4 is the last expected section; if the layout has fewer sections, there is
                // no entry at this position.
                return this.ReportDefinition.Sections[4];
            }
        }
    }
}
