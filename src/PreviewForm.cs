/*
 * Form that shows a report in its docked viewer, which fills the whole window.
 */
using System.Windows.Forms;

namespace Online_RenveLin
{
    /// <summary>
    /// レポートのプレビュー画面
    /// </summary>
    public partial class PreviewForm : Form
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PreviewForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 表示するレポート
        /// </summary>
        public object ReportSource
        {
            // Passes straight through to the viewer, so setting it displays that report.
            get { return this.crystalReportViewer.ReportSource; }
            set { this.crystalReportViewer.ReportSource = value; }
        }
    }
}
