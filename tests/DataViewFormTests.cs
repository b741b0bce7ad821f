/*
 * Drives the data-viewer form end to end on a temporary site holding two ten-minute blocks of
 * readings. OpenDay writes the blocks and selects the day. The tests then reach private controls
 * and handlers through Field and Call, and read the rows of whichever grid is currently bound
 * through GridRows. They check averages, instant readings, row selection, CSV output and print
 * previews. In the first test the checkbox and radio-button changes accumulate, so each
 * expectation depends on every setting made above it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Online_RenveLin.DataSet;
using Online_RenveLin.SubClass;
using Xunit;
using static Online_RenveLin.Tests.Ui;

namespace Online_RenveLin.Tests
{
    public class DataViewFormTests
    {
        /// <summary>
        /// Every written block, line position and calendar check below is relative to this day.
        /// </summary>
        private static readonly DateTime Day = new DateTime(2026, 12, 1);

        /// <summary>
        /// ClientHandler.DataSave と同じく10分ブロックを1ファイルに書く（30秒毎に20件）
        /// </summary>
        private static void WriteBlock(string dayFolder, DateTime start, Func<int, decimal> ph, Func<int, short> dk, Func<int, byte> mnsts)
        {
            Directory.CreateDirectory(dayFolder);
            RENVELINDataSet ds = new RENVELINDataSet();
            RENVELINDataSet.THEADERRow head = ds.THEADER.NewTHEADERRow();
            head.StartTime = start;
            head.HeaderID = start.ToString("yyyyMMddHHmmss");
            head.SerialNum = ConfigClass.SerialNum;
            ds.THEADER.Rows.Add(head);
            // Twenty readings 30 seconds apart fill exactly one ten-minute block; the callbacks
            // get the index i from 0 to 19, so i=10 is start plus 5:00.
            for (int i = 0; i < 20; i++)
            {
                RENVELINDataSet.TDPHRow row = ds.TDPH.NewTDPHRow();
                row.SokuteiTime = start.AddSeconds(30 * i);
                row.PH = ph(i);
                row.DK = dk(i);
                row.MN = 0;
                row.PHID = 1;
                row.DKID = 2;
                row.MNID = 3;
                row.PHSTS = 0;
                row.DKSTS = 0;
                row.MNSTS = mnsts(i);
                // HeaderID ties each reading to the header row added above.
                row.HeaderID = head.HeaderID;
                ds.TDPH.Rows.Add(row);
            }
            // The file is named by the block start to the minute, an underscore, then the block
            // end ten minutes later to the second.
            ds.WriteXml(Path.Combine(dayFolder, start.ToString("yyyyMMddHHmm") + "_" + start.AddMinutes(10).ToString("yyyyMMddHHmmss") + ".xml"));
        }

        /// <summary>
        /// コントロール内でデータが結び付いている表の行
        /// </summary>
        private static List<DataRow> GridRows(Control c)
        {
            // A control holds more than one grid, and the first one in Controls order with data
            // bound is taken, so rows come from whichever series the control is showing; a grid
            // bound to a BindingSource whose own DataSource is null counts as unbound.
            foreach (DataGridView g in c.Controls.OfType<DataGridView>())
            {
                BindingSource bs = g.DataSource as BindingSource;
                if (g.DataSource == null || (bs != null && bs.DataSource == null)) continue;
                // The new-row placeholder has no DataRowView behind it, so it is skipped before
                // the cast.
                return g.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => ((DataRowView)r.DataBoundItem).Row).ToList();
            }
            // With no bound grid the result is an empty list, which the empty-day assertions rely
            // on.
            return new List<DataRow>();
        }

        private static decimal[] Avgs(Control c)
        {
            // Returns the Avg column of the bound rows in grid order, rounded to two places.
            return GridRows(c).Select(r => Math.Round((decimal)r["Avg"], 2)).ToArray();
        }

        /// <summary>
        /// Mono の保存ダイアログにパスを入れて「Save」を押す
        /// </summary>
        private static bool SaveAs(Form f, string path)
        {
            // Only the CSV save dialog, recognised by its caption, is filled in; the result is
            // false on both paths.
            if (f.Text != "瞬時値のCSV出力") return false;
            List<Control> all = new List<Control> { f };
            // The list grows while it is walked by index, so it ends up holding every nested
            // control of the dialog, breadth first.
            for (int i = 0; i < all.Count; i++) all.AddRange(all[i].Controls.Cast<Control>());
            // The file-name box is taken to be the combo box whose text already ends in .csv.
            all.OfType<ComboBox>().First(c => c.Text.EndsWith(".csv")).Text = path;
            all.OfType<Button>().First(b => b.Text == "Save").PerformClick();
            return false;
        }

        private static DataViewForm OpenDay(TempSite site)
        {
            string dayFolder = Path.Combine(site.SerialPath, Day.ToString("yyyyMMdd"));
            // 10:00台は pH 7.0・濁度 10、10:10台は pH 8.0/9.0・濁度 20/40 の交互で 10:15:00 と 10:15:30 がメンテナンス中
            WriteBlock(dayFolder, Day.AddHours(10), i => 7.0m, i => 10, i => 0);
            WriteBlock(dayFolder, Day.AddHours(10).AddMinutes(10), i => i % 2 == 0 ? 8.0m : 9.0m, i => (short)(i % 2 == 0 ? 20 : 40), i => (byte)(i == 10 || i == 11 ? 1 : 0));
            ColorItem color = new ColorItem { DataLinePH = Color.Blue.ToArgb(), KiseiLinePH = Color.Red.ToArgb(), StatusPH = Color.Orange.ToArgb(), DataLineDK = Color.Green.ToArgb(), KiseiLineDK = Color.Red.ToArgb(), StatusDK = Color.Orange.ToArgb(), Maintenance = Color.Gray.ToArgb() };
            // Alarm limits are pH 58 to 86 and turbidity 0 to 30; the expectations below treat pH
            // 9.0 and turbidity 40 as out of limit, while 8.0 and 20 stay in.
            DataViewForm form = new DataViewForm(color, new AlarmItem { Min = 58, Max = 86 }, new AlarmItem { Min = 0, Max = 30 }, 0);
            form.Show();
            // CalendarForm で日を選ぶのと同じく日付を設定する
            Field<DateTimePicker>(form, "dateTimePicker_Date").Value = Day;
            return form;
        }

        [Fact]
        public void DataView_ShowsTheDaysAveragesAndReadings_AndFollowsTypeExclusionsAndDate()
        {
            using (TempSite site = new TempSite())
            using (DataViewForm form = OpenDay(site))
            {
                Control enzanPH = Field<Control>(form, "enzanGpPHControl");
                Control enzanDK = Field<Control>(form, "enzanGpDKControl");
                Control momentPH = Field<Control>(form, "momentGpPHControl");
                Control momentDK = Field<Control>(form, "momentGpDKControl");
                // Ten-minute view by default: block one is all 7.0, block two half 8.0 and half
                // 9.0, giving 8.5; turbidity is 10 and (20+40)/2 = 30, and each block counts its
                // 20 readings.
                Assert.Equal(new[] { 7.0m, 8.5m }, Avgs(enzanPH));
                Assert.Equal(new[] { 10m, 30m }, Avgs(enzanDK));
                Assert.Equal(new[] { 20, 20 }, GridRows(enzanPH).Select(r => (int)r["DataNum"]));

                // The one-minute view gives one row per minute that has data, 10:00 through 10:19,
                // so 20 rows.
                Field<RadioButton>(form, "radioButton_Gp01").Checked = true;
                Assert.Equal(20, GridRows(enzanPH).Count);
                Assert.Equal(20, GridRows(enzanDK).Count);
                Field<RadioButton>(form, "radioButton_Gp60").Checked = true;
                // The hourly view merges both blocks: (20×7.0 + 10×8.0 + 10×9.0)/40 = 7.75, which
                // the bound row holds as 7.8.
                Assert.Equal(new[] { 7.8m }, Avgs(enzanPH));

                // 瞬時値：24時間表示の線を 10:14:24～10:16:47 の列(x=256)へ動かす
                foreach (Control m in new[] { momentPH, momentDK })
                {
                    // The private handlers are invoked directly; after the tick the instant grid
                    // lists the readings at 10:14:30, 10:15:00, 10:15:30, 10:16:00 and 10:16:30.
                    Call(m, "panel_Graph_MouseClick", m, new MouseEventArgs(MouseButtons.Left, 1, 256, 0, 0));
                    Call(m, "panel_Graph_MouseMove", m, new MouseEventArgs(MouseButtons.None, 0, 256, 0, 0));
                    Call(m, "timer_Tick", m, EventArgs.Empty);
                    Assert.Equal(5, GridRows(m).Count);
                }
                // Those are i=9 to 13 of the second block, so odd and even indices alternate 9.0
                // and 8.0.
                Assert.Equal(new[] { 9.0m, 8.0m, 9.0m, 8.0m, 9.0m }, GridRows(momentPH).Select(r => (decimal)r["PH"]));

                Field<RadioButton>(form, "radioButton_Gp10").Checked = true;
                // Back in the ten-minute view, excluding out-of-limit readings drops every pH 9.0
                // and turbidity 40, leaving pH averages 7.0 and 8.0 and turbidity averages 10 and
                // 20.
                Field<CheckBox>(form, "checkBox_EnzanRangeExceptOutOfLimit").Checked = true;
                Assert.Equal(new[] { 7.0m, 8.0m }, Avgs(enzanPH));
                Assert.Equal(new[] { 10m, 20m }, Avgs(enzanDK));
                // The instant grids keep the chosen column, so only the even readings at 10:15:00
                // and 10:16:00 remain.
                Assert.Equal(new[] { 8.0m, 8.0m }, GridRows(momentPH).Select(r => (decimal)r["PH"]));
                Assert.Equal(new short[] { 20, 20 }, GridRows(momentDK).Select(r => (short)r["DK"]));

                Field<CheckBox>(form, "checkBox_EnzanRangeExceptMaintenance").Checked = true;
                // Maintenance exclusion stacks on the limit exclusion: the second block keeps 10
                // readings of 8.0 minus the one at 10:15:00, so 9; the 10:15:30 reading was
                // already gone as 9.0.
                Assert.Equal(new[] { 20, 9 }, GridRows(enzanPH).Select(r => (int)r["DataNum"]));
                Assert.Equal(new[] { Day.AddHours(10).AddMinutes(16) }, GridRows(momentPH).Select(r => (DateTime)r["SokuteiTime"]));
                Assert.Single(GridRows(momentDK));

                // 5分表示の行フィルタ：線の下の1秒 10:15:00 の1件（メンテナンス中を含める）
                Field<CheckBox>(form, "checkBox_EnzanRangeExceptMaintenance").Checked = false;
                // Out-of-limit exclusion is still on, but the reading at 10:15:00 is 8.0, so it
                // stays in the five-minute row filter.
                Call(momentPH, "button_05Mins_Click", momentPH, EventArgs.Empty);
                Call(momentPH, "panel_Graph_MouseMove", momentPH, new MouseEventArgs(MouseButtons.None, 0, 372, 0, 0));
                Call(momentPH, "timer_Tick", momentPH, EventArgs.Empty);
                Assert.Equal(new[] { Day.AddHours(10).AddMinutes(15) }, GridRows(momentPH).Select(r => (DateTime)r["SokuteiTime"]));

                // カレンダーはデータのある日に印を付け、データの無い日を選ぶと空のグラフになる
                Call(form, "label_DatePicker_MouseDown", form, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                // Single expects exactly one open calendar window after the date label is pressed.
                Form cal = Application.OpenForms.OfType<CalendarForm>().Single();
                Control calPanel = Field<Control>(cal, "panel");
                Label[] days = calPanel.Controls.OfType<Label>().Where(l => l.Name.StartsWith("label_Day")).ToArray();
                // Only the day that has a data folder carries a marker image.
                Assert.NotNull(days.Single(l => l.Text == "1").Image);
                Assert.Null(days.Single(l => l.Text == "2").Image);
                // Picking a day without data moves the picker one day on and empties all four
                // grids, even with the earlier view settings still active.
                Call(cal, "labCalDay_Click", days.Single(l => l.Text == "2"), EventArgs.Empty);
                Assert.Equal(Day.AddDays(1), Field<DateTimePicker>(form, "dateTimePicker_Date").Value);
                Assert.Empty(GridRows(enzanPH));
                Assert.Empty(GridRows(enzanDK));
                Assert.Empty(GridRows(momentPH));
                Assert.Empty(GridRows(momentDK));
            }
        }

        [Fact]
        public void DataView_AveragedGraphBarSelectsTheRowUnderIt_WithMaintenanceExcluded()
        {
            using (TempSite site = new TempSite())
            using (DataViewForm form = OpenDay(site))
            {
                // メンテナンス除外のみ（M）と規制値外除外あり（LM）で、線を10:10の列(x=244)へ動かす
                foreach (bool outOfLimit in new[] { false, true })
                {
                    // Both checkboxes are set on each pass, so the second pass adds the limit
                    // exclusion on top of the maintenance exclusion.
                    Field<CheckBox>(form, "checkBox_EnzanRangeExceptOutOfLimit").Checked = outOfLimit;
                    Field<CheckBox>(form, "checkBox_EnzanRangeExceptMaintenance").Checked = true;
                    foreach (string name in new[] { "enzanGpPHControl", "enzanGpDKControl" })
                    {
                        Control c = Field<Control>(form, name);
                        Call(c, "panel_Graph_MouseClick", c, new MouseEventArgs(MouseButtons.Left, 1, 244, 0, 0));
                        Call(c, "panel_Graph_MouseMove", c, new MouseEventArgs(MouseButtons.None, 0, 244, 0, 0));
                        Call(c, "panel_Graph_MouseClick", c, new MouseEventArgs(MouseButtons.Left, 1, 244, 0, 0));
                        // With limit exclusion on, the row is read from dataGridViewLM, otherwise
                        // from dataGridViewM; in both the pH and turbidity controls the current
                        // row must be the 10:10 block.
                        DataGridView grid = Field<DataGridView>(c, outOfLimit ? "dataGridViewLM" : "dataGridViewM");
                        Assert.Equal(Day.AddHours(10).AddMinutes(10), ((DataRowView)grid.CurrentRow.DataBoundItem)["StartTime"]);
                    }
                }
            }
        }

        [Fact]
        public void DataView_SiteWithoutData_Opens()
        {
            // No folders exist, so the form has to open with no data and default colours.
            using (new TempSite(createFolders: false))
            using (DataViewForm form = new DataViewForm(new ColorItem(), new AlarmItem { Min = 58, Max = 86 }, new AlarmItem { Min = 0, Max = 30 }, 0))
            {
                ShowForm(form);
                Assert.True(form.Visible);
            }
        }

        [Fact]
        public void DataView_InstantControlsWriteTheDayAsCsv()
        {
            using (TempSite site = new TempSite())
            using (DataViewForm form = OpenDay(site))
            {
                foreach (string name in new[] { "momentGpPHControl", "momentGpDKControl" })
                {
                    // Each control writes its own file into the save folder, so the two runs
                    // cannot overwrite each other.
                    string path = Path.Combine(site.SaveFolder, name + ".csv");
                    using (new ModalCloser(f => SaveAs(f, path)))
                    {
                        Control m = Field<Control>(form, name);
                        Call(m, "button_OutputCSV_Click", m, EventArgs.Empty);
                    }
                    // The file is read back as Shift-JIS so that the Japanese header compares
                    // equal.
                    string[] lines = File.ReadAllLines(path, System.Text.Encoding.GetEncoding("shift-jis"));
                    // 見出しの列数は行の列数と同じ
                    Assert.Equal("測定時間,測定値,ステータス", lines[0]);
                    Assert.Equal(lines[0].Split(',').Length, lines[40].Split(',').Length);
                    // One header line plus the day's 40 readings, two blocks of 20.
                    Assert.Equal(41, lines.Length);
                    // The last line is 10:19:30, index 19 of the second block, an odd index, hence
                    // pH 9.0 or turbidity 40 with a zero status.
                    Assert.EndsWith(name == "momentGpPHControl" ? ",9.0,00" : ",40,00", lines[40]);
                }
            }
        }

        [Fact]
        public void DataView_EachControlsPrintButtonOpensThePreviewOfWhatItShows()
        {
            using (TempSite site = new TempSite())
            using (DataViewForm form = OpenDay(site))
            {
                List<CrystalDecisions.CrystalReports.Engine.ReportDocument> reports = new List<CrystalDecisions.CrystalReports.Engine.ReportDocument>();
                using (new ModalCloser(f =>
                {
                    // Each preview's report is captured and the preview is reported as handled;
                    // other modals return false.
                    PreviewForm preview = f as PreviewForm;
                    if (preview == null) return false;
                    reports.Add((CrystalDecisions.CrystalReports.Engine.ReportDocument)preview.ReportSource);
                    return true;
                }))
                {
                    // The order matters, because the reports are indexed below as pH average,
                    // turbidity average, pH instant and turbidity instant.
                    foreach (string name in new[] { "enzanGpPHControl", "enzanGpDKControl", "momentGpPHControl", "momentGpDKControl" })
                    {
                        Control c = Field<Control>(form, name);
                        if (name.StartsWith("moment"))
                        {
                            // 線を 10:14:24～10:16:47 の列へ固定して、その5件を印刷する
                            Call(c, "panel_Graph_MouseClick", c, new MouseEventArgs(MouseButtons.Left, 1, 256, 0, 0));
                            Call(c, "panel_Graph_MouseMove", c, new MouseEventArgs(MouseButtons.None, 0, 256, 0, 0));
                            Call(c, "panel_Graph_MouseClick", c, new MouseEventArgs(MouseButtons.Left, 1, 256, 0, 0));
                        }
                        Call(c, "button_Print_Click", c, EventArgs.Empty);
                    }
                }
                Assert.Equal(4, reports.Count);
                // Each report's bound data is read from the non-public _dataSource field of
                // ReportDocument by reflection.
                object[] data = reports.Select(r => typeof(CrystalDecisions.CrystalReports.Engine.ReportDocument).GetField("_dataSource", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(r)).ToArray();
                // Hour 10 of the pH report holds 7.8, as in the one-hour view; turbidity is (20×10
                // + 10×20 + 10×40)/40 = 20.
                Assert.Contains(((ReportDaylyDataSet)data[0]).Daylys.Cast<ReportDaylyDataSet.DaylysRow>(), r => r.HourTime.Hour == 10 && r.HAvgPH == 7.8m);
                Assert.Contains(((ReportDaylyDataSet)data[1]).Daylys.Cast<ReportDaylyDataSet.DaylysRow>(), r => r.HourTime.Hour == 10 && r.HAvgDK == 20m);
                // The instant reports hold the same five readings as the instant grids.
                Assert.Equal(new[] { 9.0m, 8.0m, 9.0m, 8.0m, 9.0m }, ((ReportMomentPHDataSet)data[2]).Moments.Cast<ReportMomentPHDataSet.MomentsRow>().Select(r => r.PH));
                Assert.Equal(5, ((ReportMomentDKDataSet)data[3]).Moments.Rows.Count);
            }
        }
    }
}
