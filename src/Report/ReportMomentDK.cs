using System;
using CrystalDecisions.CrystalReports.Engine;

namespace Online_RenveLin.Report
{
	///<summary>
	/// Summary description for ReportMomentDK.
	///</summary>
	public class ReportMomentDK : ReportClass
	{
		public ReportMomentDK()
		{
		}

		public override string ResourceName
		{
			get
			{
				return "ReportMomentDK.rpt";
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
				return "Online_RenveLin.Report.ReportMomentDK.rpt";
			}
			set
			{
				// do nothing
			}
		}
	}
}
