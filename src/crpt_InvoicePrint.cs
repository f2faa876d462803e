/*
 * Typed wrapper over an embedded Crystal report. It names the .rpt resource the engine loads and
 * exposes each report section as a property. Each section property reads a fixed position in
 * ReportDefinition.Sections, so the section order in the .rpt file and these indexes must match.
 */
namespace TELSATOR
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;

    public class crpt_InvoicePrint : ReportClass
    {
        public crpt_InvoicePrint()
        {
        }

        /// <summary>
        /// Short resource name; the engine resolves the report through FullResourceName below.
        /// Assignments are ignored.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "crpt_InvoicePrint.rpt";
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Always true, and setting it has no effect.
        /// </summary>
        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// This string must stay in step with the namespace TELSATOR and the .rpt file name, or the
        /// report resource cannot be found.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "TELSATOR.crpt_InvoicePrint.rpt";
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Each Section property indexes the loaded definition directly, so reading one before the
        /// report resource loads, or after sections are removed, can fail. A report with fewer
        /// sections throws for any index past its count.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            // Index 0 is the first section in the report's layout order.
            get { return this.ReportDefinition.Sections[0]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get { return this.ReportDefinition.Sections[1]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection1
        {
            get { return this.ReportDefinition.Sections[2]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection2
        {
            get { return this.ReportDefinition.Sections[3]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get { return this.ReportDefinition.Sections[4]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection2
        {
            get { return this.ReportDefinition.Sections[5]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection1
        {
            // Indexes follow the layout order, not the numbers in the names. For example,
            // GroupFooterSection1 is index 6, before GroupFooterSection5 at 7 and
            // GroupFooterSection4 at 9.
            get { return this.ReportDefinition.Sections[6]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection5
        {
            get { return this.ReportDefinition.Sections[7]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection6
        {
            get { return this.ReportDefinition.Sections[8]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection4
        {
            get { return this.ReportDefinition.Sections[9]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get { return this.ReportDefinition.Sections[10]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get { return this.ReportDefinition.Sections[11]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageFooterSection2
        {
            // This is the last index, 12, so these properties assume at least 13 sections.
            get { return this.ReportDefinition.Sections[12]; }
        }
    }
}
