using System;
using CrystalDecisions.CrystalReports.Engine;

namespace Online_RenveLin.Report
{
	///<summary>
	/// Summary description for ReportMomentPH.
	///</summary>
	public class ReportMomentPH : ReportClass
	{
		public ReportMomentPH()
		{
		}

		public override string ResourceName
		{
			get
			{
				return "ReportMomentPH.rpt";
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
				return "Online_RenveLin.Report.ReportMomentPH.rpt";
			}
			set
			{
				// do nothing
			}
		}
	}
}
