using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using Online_RenveLin.DataSet;

namespace Online_RenveLin.SubClass
{
    // SKELETON (to be written): 演算値帳票の基底クラス
    public class BasePrintEnzan
    {
        protected ReportDefinition ReportDefinition { get; set; }
        protected BasePrintEnzan(bool printDate) { }
        protected void ReportHeaderSetting(string tokki) { }
        protected void MaintenanceData01Set(EnzanDataSet ds) { }
        protected void MaintenanceData10Set(EnzanDataSet ds) { }
        protected void ReportGraphSetting(string id, Bitmap bmp, ReportDaylyDataSet ds) { }
    }
}
