/*
 * User control for the monthly report note: a text box of at most 120 characters that starts
 * hidden, whose text Tokki exposes read-only.
 */
using System.Windows.Forms;

namespace Online_RenveLin.UserControls
{
    /// <summary>
    /// 月報の設定（特記事項）。日報が既定のため初めは非表示
    /// </summary>
    public partial class ReportMonthlyControl : UserControl
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ReportMonthlyControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 特記事項
        /// </summary>
        public string Tokki
        {
            get { return this.textBox_Tokki.Text; }
        }
    }
}
