/*
 * Strongly typed Crystal Reports wrapper for the embedded ReportDaylyDK.rpt layout, together with
 * a cacheable component that builds it. ReportDaylyDK names its embedded resource and exposes the
 * layout's sections by position. CachedReportDaylyDK implements ICachedReport so the report engine
 * can create and cache instances.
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
	/// Summary description for ReportDaylyDK.
	///</summary>
	public class ReportDaylyDK : ReportClass
	{
		public ReportDaylyDK()
		{
		}

		public override string ResourceName
		{
			get
			{
				// Must match the embedded .rpt file name; assignments to this and the other
				// resource properties are ignored.
				return "ReportDaylyDK.rpt";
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
				// The namespace-qualified resource path under which the .rpt file is embedded in
				// the assembly.
				return "Online_RenveLin.Report.ReportDaylyDK.rpt";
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
				// Each section property reads a fixed index from 0 to 6 in
				// ReportDefinition.Sections, so the indices must follow the section order of the
				// .rpt layout.
				return ReportDefinition.Sections[0];
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section Section2
		{
			get
			{
				return ReportDefinition.Sections[1];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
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
	/// Summary description for CachedReportDaylyDK.
	///</summary>
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedReportDaylyDK : Component, ICachedReport
	{
		public CachedReportDaylyDK()
		{
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			get
			{
				// Instances may be cached; setters on these cache properties discard assigned
				// values.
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
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut
		{
			get
			{
				// Uses the library's default cache timeout.
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{
				//do nothing
			}
		}

		public virtual ReportDocument CreateReport()
		{
			ReportDaylyDK rpt = new ReportDaylyDK();
			// The new report takes this component's Site so it belongs to the same design
			// container.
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
