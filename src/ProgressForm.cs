using System.Windows.Forms;

namespace Online_RenveLin
{
    /// <summary>
    /// 処理中の表示画面（ProgressDialog が別スレッドで表示する。閉じるボタンは持たない）
    /// </summary>
    public partial class ProgressForm : Form
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ProgressForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 表示するメッセージ
        /// </summary>
        public string ProgMessage
        {
            get { return this.label_Message.Text; }
            set { this.label_Message.Text = value; }
        }
    }
}
