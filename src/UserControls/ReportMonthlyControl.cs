using System.Windows.Forms;

namespace Online_RenveLin.UserControls
{
    // SKELETON (to be written): 月報の設定
    public partial class ReportMonthlyControl : UserControl
    {
        public string Tokki { get { return ""; } }
    }
}
