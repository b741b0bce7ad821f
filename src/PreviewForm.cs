using System.Windows.Forms;

namespace Online_RenveLin
{
    // SKELETON (to be written): レポートのプレビュー画面
    public partial class PreviewForm : Form
    {
        public object ReportSource { get; set; }
    }
}
