/*
 * Supplies the report engine with cache settings and new instances of the payment cheque report.
 * Each of its properties returns a fixed value and ignores assignments. CreateReport builds a
 * fresh report object on every call and hands it this component's site.
 */
using System;
using System.ComponentModel;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;

namespace TELSATOR
{
	[System.Drawing.ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class Cachedcrpt_PaymentChqPrint : Component, ICachedReport
	{
		public Cachedcrpt_PaymentChqPrint()
		{
		}

		#region ICachedReport Methods
		// -- IsCacheable --
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			get 
			{ 
				// Always reports the report as cacheable, and the empty setter below discards any
				// assignment.
				return true;
			}
			set 
			{
			}
		} // IsCacheable

		// --ShareDBLogonInfo--
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public virtual bool ShareDBLogonInfo
		{
			get 
			{ 
				// Fixed at false, so database logon information is not shared, whatever is
				// assigned.
				return false;
			}
			set 
			{
			}
		} // ShareDBLogonInfo

		// --CacheTimeout--
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.TimeSpan CacheTimeOut
		{
			get 
			{ 
				// Uses the library's default timeout instead of a value of its own.
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set 
			{
			}
		} // CacheTimeOut

		// -- CreateReport --
		public virtual ReportDocument CreateReport()
		{
			crpt_PaymentChqPrint rpt;
			rpt = new crpt_PaymentChqPrint();
			// Passes this component's site to the report so that it sits in the same container.
			rpt.Site = this.Site;
			return (ReportDocument)rpt;		
		} // CreateReport

		// -- GetCustomCacheKey -- 
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// Returns a null key, so no custom cache key is supplied for any request.
			string key = null;
			return key;
		} // GetCustomizedCacheKey
		#endregion
	}
}
