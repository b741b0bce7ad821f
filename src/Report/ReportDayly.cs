using System;
using CrystalDecisions.CrystalReports.Engine;

namespace Online_RenveLin.Report
{
	///<summary>
	/// Summary description for ReportDayly.
	///</summary>
	public class ReportDayly : ReportClass
	{
		public ReportDayly()
		{
		}

		public override string ResourceName
		{
			get
			{
				return "ReportDayly.rpt";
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
				return "Online_RenveLin.Report.ReportDayly.rpt";
			}
			set
			{
				// do nothing
			}
		}
	}
}
