using System.Windows.Forms;

namespace Online_RenveLin
{
    // SKELETON (to be written): データ削除画面
    public partial class DataDelForm : Form
    {
    }
}
