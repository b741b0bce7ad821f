using System;
using System.Windows.Forms;

namespace Online_RenveLin
{
    // SKELETON (to be written): 月選択カレンダー
    public partial class CalendarMForm : Form
    {
        public DateTimePicker DateControl { set { } }
        public DateTime[] DataListDays { set { } }
    }
}
