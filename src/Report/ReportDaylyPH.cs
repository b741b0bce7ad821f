/*
 * Strongly typed Crystal Reports wrapper for the embedded ReportDaylyPH.rpt layout, together with
 * a component that creates it for caching. ReportDaylyPH points at its embedded resource and
 * exposes seven sections by index. CachedReportDaylyPH implements ICachedReport, handing out fresh
 * ReportDaylyPH instances on request.
 */
using System;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using System.ComponentModel; 
using System.Drawing;
using System.Drawing.Design;

namespace Online_RenveLin.Report
{
	///<summary>
	/// Summary description for ReportDaylyPH.
	///</summary>

	public class ReportDaylyPH : ReportClass
	{
		public ReportDaylyPH()
		{
		}

		public override string ResourceName
		{
			get
			{
				// Must match the embedded .rpt file name; the setter discards any value.
				return "ReportDaylyPH.rpt";
			}
			set
			{
				// do nothing
			}
		}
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
		public override string FullResourceName
		{
			get
			{
				// The full resource path must equal the namespace plus the .rpt file name as
				// embedded in the assembly.
				return "Online_RenveLin.Report.ReportDaylyPH.rpt";
			}
			set
			{
				// do nothing
			}
		}
		///<summary>
		/// Declaration of top-level report objects
		///</summary>

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section1
		{
			get
			{
				// Sections are read by fixed position, here 0 through 6, so a change in the
				// layout's section order shifts which section each property returns.
				return ReportDefinition.Sections[0];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section2
		{
			get
			{
				return ReportDefinition.Sections[1];
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section GroupHeaderSection1
		{
			get
			{
				return ReportDefinition.Sections[2];
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section Section3
		{
			get
			{
				return ReportDefinition.Sections[3];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupFooterSection1
		{
			get
			{
				return ReportDefinition.Sections[4];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section4
		{
			get
			{
				return ReportDefinition.Sections[5];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section5
		{
			get
			{
				return ReportDefinition.Sections[6];
			}
		}
	}
	///<summary>
	/// Summary description for CachedReportDaylyPH.
	///</summary>

	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedReportDaylyPH : Component, ICachedReport
	{
		public CachedReportDaylyPH()
		{
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual bool IsCacheable
		{
			get
			{
				// Reports from this component may be cached, while database logon information is
				// not shared between them.
				return true;
			}
			set
			{
				//do nothing
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			get
			{
				return false;
			}
			set
			{
				//do nothing
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual TimeSpan CacheTimeOut
		{
			get
			{
				// Timeout comes from the library's default constant, and assignments are ignored.
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{
				//do nothing
			}
		}

		public virtual ReportDocument CreateReport()
		{
			ReportDaylyPH rpt = new ReportDaylyPH();
			// Passing the Site ties the created report to the same container as this component.
			rpt.Site = this.Site;
			return rpt;
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			string key = null;
			// The default cache Key is created by ReportManager
			return key;
		}
	}
}
