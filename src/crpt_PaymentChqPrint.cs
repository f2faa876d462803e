/*
 * Binds the payment cheque report layout, stored as an embedded resource, to a ReportClass
 * subclass. The engine finds the layout through the resource name properties, and their setters
 * drop any assignment. Five section properties give typed access to the report definition's
 * sections by position.
 */
using System.ComponentModel;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;

namespace TELSATOR
{
	public class crpt_PaymentChqPrint : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public crpt_PaymentChqPrint()
		{
		}

		public override string ResourceName
		{
			get
			{
				// Short file name of the report layout, and it is fixed regardless of any
				// assignment.
				return "crpt_PaymentChqPrint.rpt";
			}
            set
			{
				// Method intentionally left empty.
			}
		}

		public override bool NewGenerator
		{
			get
			{
				// Always returns true, and the empty setter ignores any change.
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
				// Namespace-qualified resource name used to find the embedded layout, so it must
				// match the namespace and file name under which the .rpt is embedded.
				return "TELSATOR.crpt_PaymentChqPrint.rpt";
			}
            set
            {
				// Method intentionally left empty.
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
		{
			get
			{
				// Section1 through Section5 map to indexes 0 through 4 of the sections collection,
				// so each one assumes the layout has at least that many sections.
				return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[0];
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section2
		{
			get
			{
				// The section is looked up again on every access and is never cached.
				return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[1];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3
		{
			get
			{
				return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[2];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4
		{
			get
			{
				return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[3];
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5
		{
			get
			{
				// The last property reads index 4 and needs a fifth section to be present.
				return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[4];
			}
		}
	}
}
