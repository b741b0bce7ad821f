using System.Windows.Forms;

namespace Online_RenveLin
{
    // SKELETON (to be written): 処理中の表示画面
    public partial class ProgressForm : Form
    {
        public string ProgMessage { get; set; }
    }
}
