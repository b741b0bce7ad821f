using System;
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

        /// <summary>
        /// 表示後に Activated を発生させる（ProgressDialog.Show はこれを待つ。ウィンドウマネージャのない環境では活性化が通知されない）
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            OnActivated(e);
        }
    }
}
