using System.Windows.Forms;
using Online_RenveLin.SubClass;

namespace Online_RenveLin
{
    // SKELETON (to be written): データ表示画面
    public partial class DataViewForm : Form
    {
        public DataViewForm(ColorItem colorItem, AlarmItem alarmItemPH, AlarmItem alarmItemDK, byte typeDK)
        {
        }

        public void comboBox_LevelRange_SelectionChangeCommittedPH(int levelRange) { }
        public void comboBox_LevelRange_SelectionChangeCommittedDK(int levelRange) { }
    }
}
