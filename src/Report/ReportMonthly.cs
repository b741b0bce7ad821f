using System;
using CrystalDecisions.CrystalReports.Engine;

namespace Online_RenveLin.Report
{
	///<summary>
	/// Summary description for ReportMonthly.
	///</summary>
	public class ReportMonthly : ReportClass
	{
		public ReportMonthly()
		{
		}

		public override string ResourceName
		{
			get
			{
				return "ReportMonthly.rpt";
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
				return "Online_RenveLin.Report.ReportMonthly.rpt";
			}
			set
			{
				// do nothing
			}
		}
	}
}
