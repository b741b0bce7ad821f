/*
 * Drives the print screen for daily and monthly reports. Each test writes one XML block per day
 * under a temporary site, opens PrintForm with fixed colours and alarm limits, sets dates through
 * the form's own handlers called by reflection, and presses print. Print catches the preview
 * window and takes its ReportDocument. Data then reads the data set bound to that report, so tests
 * can check hourly, daily and monthly rows, text objects and pixels of the stored graph images.
 * Graph lines are told apart only by colour, so HasColor looks for exact ARGB values inside pixel
 * boxes derived from each graph's scale.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Online_RenveLin.DataSet;
using Online_RenveLin.SubClass;
using Xunit;
using static Online_RenveLin.Tests.Ui;

namespace Online_RenveLin.Tests
{
    public class PrintFormTests
    {
        /// <summary>
        /// Opaque colours handed to the form; HasColor compares full ARGB values, so drawn pixels
        /// must match these exactly.
        /// </summary>
        private static readonly Color PHLine = Color.FromArgb(255, 0, 0, 255);
        private static readonly Color PHKisei = Color.FromArgb(255, 255, 0, 0);
        private static readonly Color DKLine = Color.FromArgb(255, 0, 128, 0);
        private static readonly Color DKKisei = Color.FromArgb(255, 255, 0, 255);
        private static readonly Color Mainte = Color.FromArgb(255, 255, 165, 0);

        #region 準備

        /// <summary>
        /// 1日分の測定値（時刻, pH, 濁度, メンテナンス）を1つのブロックファイルに書く
        /// </summary>
        private static void WriteDay(TempSite site, params (DateTime t, decimal ph, short dk, byte mn)[] readings)
        {
            RENVELINDataSet ds = new RENVELINDataSet();
            // All readings go into one table and one file, named after the first reading's day, so
            // every tuple must fall on that day. The mn value is passed twice, and the last column
            // is the reading time as yyyyMMddHHmmss.
            foreach (var r in readings)
                ds.TDPH.AddTDPHRow(r.t, 1, 1, 1, 0, 0, r.mn, r.ph, r.dk, r.mn, r.t.ToString("yyyyMMddHHmmss"));
            DateTime day = readings[0].t;
            string dir = Path.Combine(site.SerialPath, day.ToString("yyyyMMdd"));
            Directory.CreateDirectory(dir);
            // The block name spans the whole day, e.g. 202612010000_20261201235959.xml for Dec 1.
            ds.WriteXml(Path.Combine(dir, day.ToString("yyyyMMdd") + "0000_" + day.ToString("yyyyMMdd") + "235959.xml"));
        }

        /// <summary>
        /// 色と警報設定（pH 5.8～8.6、濁度 100以下）を渡して印刷画面を開く
        /// </summary>
        private static PrintForm NewForm(int dkLevelRange, int phLevelRange)
        {
            ColorItem color = new ColorItem
            {
                DataLinePH = PHLine.ToArgb(), KiseiLinePH = PHKisei.ToArgb(), StatusPH = Color.Gray.ToArgb(),
                DataLineDK = DKLine.ToArgb(), KiseiLineDK = DKKisei.ToArgb(), StatusDK = Color.Gray.ToArgb(),
                Maintenance = Mainte.ToArgb()
            };
            // The pH limits 58–86 and the turbidity limits 0–100 give the limit lines in the
            // graphs. dkLevelRange and phLevelRange choose the graph scales: in these tests
            // turbidity 0 gives 0–100 and 1 gives 0–500, while pH 0 gives 0.0–10.0 and 1 gives
            // 2.0–12.0.
            PrintForm form = new PrintForm(color, new AlarmItem { Min = 58, Max = 86 }, new AlarmItem { Min = 0, Max = 100 }, dkLevelRange, phLevelRange);
            form.Show();
            // DoEvents lets the form process window messages queued after Show before the test
            // touches its controls.
            Application.DoEvents();
            return form;
        }

        private static void Invoke(object target, string handler, EventArgs e, object sender = null)
        {
            // Finds a non-public instance handler by name and calls it with (sender, e). A wrong
            // name makes GetMethod return null and the call throw NullReferenceException.
            // Exceptions from the handler arrive wrapped in TargetInvocationException.
            target.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(target, new object[] { sender ?? target, e });
        }

        /// <summary>
        /// 日報の日付と時間帯を指定する
        /// </summary>
        private static void SetDays(PrintForm form, DateTime start, DateTime end, int startIndex, string endTime)
        {
            Field<DateTimePicker>(form, "dateTimePicker_StartDate").Value = start;
            Field<DateTimePicker>(form, "dateTimePicker_EndDate").Value = end;
            Field<ComboBox>(form, "comboBox_StartTime").SelectedIndex = startIndex;
            // SelectionChangeCommitted is raised only by user interaction, not by setting
            // SelectedIndex, so its handler is called directly before the end time is chosen.
            // startIndex is the first row's hour, e.g. 8 gives 08:00.
            Invoke(form, "cmbTimeSt_SelectionChangeCommitted", EventArgs.Empty);
            // The end time is picked by its text, and hourly rows stop before it: 08:00 to 18:00
            // gives ten rows per day.
            Field<ComboBox>(form, "comboBox_EndTime").SelectedItem = endTime;
        }

        /// <summary>
        /// 月報を選ぶ
        /// </summary>
        private static void Monthly(PrintForm form)
        {
            var monthly = Field<UserControls.ReportMonthlyControl>(form, "reportMonthlyControl");
            Assert.False(monthly.Visible);
            // Setting Checked does not raise Click, so the click handler is called afterwards to
            // show the monthly control.
            Field<RadioButton>(form, "radioButton_MonthlyReport").Checked = true;
            Invoke(form, "radioButton_MonthlyReport_Click", EventArgs.Empty);
            Assert.True(monthly.Visible);
        }

        /// <summary>
        /// 月選択カレンダーを開いて年を合わせ、月を選ぶ
        /// </summary>
        private static CalendarMForm PickMonth(PrintForm form, string opener, DateTime month)
        {
            // The opener is a MouseDown handler and is fed a left click at (5,5); the calendar it
            // opens is taken as the last open CalendarMForm.
            Invoke(form, opener, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            CalendarMForm cal = Application.OpenForms.OfType<CalendarMForm>().Last();
            Label title = Field<Label>(cal, "label_CalendarTitle");
            // Steps one year at a time: back while the shown year is later than the target,
            // forward while earlier, until the title reads e.g. 2026年.
            while (title.Text != month.Year + "年")
                Invoke(cal, int.Parse(title.Text.TrimEnd('年')) > month.Year ? "btnYearPrev_Click" : "btnYearNext_Click", EventArgs.Empty);
            Label label = Field<Label>(cal, "label_Month" + month.Month.ToString("D2"));
            // In these tests a month with stored data has an image on its label: November 2026
            // does, February 2027 does not.
            bool marked = label.Image != null;
            // The month label is passed as sender; choosing a month closes and disposes the
            // calendar.
            Invoke(cal, "labCalMonth_Click", EventArgs.Empty, label);
            Assert.True(cal.IsDisposed);
            // Tag can still be set after disposal and carries the marked flag back to the caller.
            cal.Tag = marked;
            return cal;
        }

        /// <summary>
        /// 印刷ボタンを押し、開いたプレビューのレポートを受け取って閉じる
        /// </summary>
        private static ReportDocument Print(PrintForm form, out string viewerText)
        {
            ReportDocument report = null;
            string text = null;
            // The callback looks at each window that opens. For a PreviewForm it keeps the report
            // and the viewer's inner text and returns true; for any other window it returns false.
            using (new ModalCloser(f =>
            {
                PreviewForm preview = f as PreviewForm;
                if (preview == null) return false;
                report = (ReportDocument)preview.ReportSource;
                // The viewer text two controls deep includes name and value pairs such as
                // txtGenbaName = 現場A.
                text = preview.Controls[0].Controls[0].Text;
                return true;
            }))
            {
                Invoke(form, "btnPrint_Click", EventArgs.Empty);
            }
            // Fails when no PreviewForm was seen during the click.
            Assert.NotNull(report);
            viewerText = text;
            return report;
        }

        private static T Data<T>(ReportDocument report)
        {
            // Reads the non-public _dataSource field of ReportDocument to get the data set the
            // form handed to the report.
            return (T)typeof(ReportDocument).GetField("_dataSource", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(report);
        }

        private static System.Collections.Generic.IEnumerable<T> Rows<T>(System.Data.DataTable table)
        {
            return table.Rows.Cast<T>();
        }

        private static string Text(ReportDocument report, string name)
        {
            return ((TextObject)report.ReportDefinition.ReportObjects[name]).Text;
        }

        private static Bitmap Graph(ReportDaylyDataSet.HeaderInfoRow row)
        {
            // The stream is left open because a Bitmap made from a stream needs that stream for as
            // long as the bitmap is used.
            return new Bitmap(new MemoryStream(row.GraphImg));
        }

        /// <summary>
        /// 指定した列範囲・行範囲にその色の点があるか
        /// </summary>
        private static bool HasColor(Bitmap bmp, Color color, int x0, int x1, int y0, int y1)
        {
            // Both ranges are inclusive, and GetPixel throws for a coordinate outside the image.
            for (int x = x0; x <= x1; x++)
                for (int y = y0; y <= y1; y++)
                    if (bmp.GetPixel(x, y).ToArgb() == color.ToArgb()) return true;
            return false;
        }

        private static DateTime T(int month, int day, int hour, int minute, int second = 0)
        {
            // Every test date is in 2026; second defaults to 0.
            return new DateTime(2026, month, day, hour, minute, second);
        }

        #endregion

        #region 日報

        [Fact]
        public void DailyPH_TwoDaysEightToSixteen_HourlyRowsDayTotalsGraphAndHeader()
        {
            using (TempSite site = new TempSite())
            {
                // Day 1 has three readings in the 10:00 hour, one of them with maintenance value
                // 1, and one at 20:00, outside the printed 08:00–18:00.
                WriteDay(site, (T(12, 1, 10, 0), 7.0M, 20, 0), (T(12, 1, 10, 0, 30), 7.4M, 20, 0),
                    (T(12, 1, 10, 1), 6.9M, 20, 1), (T(12, 1, 20, 0), 8.7M, 20, 0));
                WriteDay(site, (T(12, 2, 14, 0), 8.0M, 40, 0));
                using (PrintForm form = NewForm(1, 0))
                {
                    // Dec 1 to Dec 2, hours 08:00–18:00: 2 days × 10 hours gives the 20 hourly
                    // rows checked below.
                    SetDays(form, T(12, 1, 0, 0), T(12, 2, 0, 0), 8, "18:00");
                    var daily = Field<UserControls.ReportDaylyControl>(form, "reportDaylyControl");
                    // With the turbidity average off, the pH-only report is chosen and every
                    // HAvgDK stays null.
                    daily.AvgDKFlag = false;
                    daily.Tokki = "特記あり";
                    string viewer;
                    ReportDocument report = Print(form, out viewer);

                    Assert.IsType<Report.ReportDaylyPH>(report);
                    Assert.Contains("txtGenbaName = 現場A", viewer);
                    ReportDaylyDataSet ds = Data<ReportDaylyDataSet>(report);
                    Assert.Equal(20, ds.Daylys.Count);
                    Assert.Equal(T(12, 1, 8, 0), ds.Daylys[0].HourTime);
                    Assert.Equal(T(12, 2, 17, 0), ds.Daylys[19].HourTime);
                    var h10 = Rows<ReportDaylyDataSet.DaylysRow>(ds.Daylys).Single(r => r.HourTime == T(12, 1, 10, 0));
                    // Hour 10 averages its three readings: (7.0 + 7.4 + 6.9) / 3 = 7.1.
                    Assert.Equal(7.1M, h10.HAvgPH);
                    Assert.Equal(6.9M, h10.HMinPH);
                    Assert.Equal(T(12, 1, 10, 1), h10.HMinPHTime);
                    Assert.Equal(7.4M, h10.HMaxPH);
                    Assert.Equal(T(12, 1, 10, 0, 30), h10.HMaxPHTime);
                    Assert.Equal(8.0M, Rows<ReportDaylyDataSet.DaylysRow>(ds.Daylys).Single(r => r.HourTime == T(12, 2, 14, 0)).HAvgPH);
                    // Only hours holding readings get averages; the other 18 rows keep HAvgPH
                    // null.
                    Assert.Equal(2, Rows<ReportDaylyDataSet.DaylysRow>(ds.Daylys).Count(r => !r.IsHAvgPHNull()));
                    Assert.True(Rows<ReportDaylyDataSet.DaylysRow>(ds.Daylys).All(r => r.IsHAvgDKNull()));

                    Assert.Equal(new[] { "20261201", "20261202" }, Rows<ReportDaylyDataSet.HeaderInfoRow>(ds.HeaderInfo).Select(r => r.DaylyID));
                    var day1 = ds.HeaderInfo[0];
                    // Day totals are not limited to the printed hours: the 20:00 reading counts,
                    // so (7.0 + 7.4 + 6.9 + 8.7) / 4 = 7.5 and the maximum is 8.7 at 20:00.
                    Assert.Equal(7.5M, day1.DayAvgPH);
                    Assert.Equal(6.9M, day1.DayMinPH);
                    Assert.Equal(T(12, 1, 10, 1), day1.DayMinPHTime);
                    Assert.Equal(8.7M, day1.DayMaxPH);
                    Assert.Equal(T(12, 1, 20, 0), day1.DayMaxPHTime);

                    // 1分値のグラフ: 10:00台（x≒300）、14:00（x≒420）、規制値 8.6（y=36）と 5.8（y=106）、メンテナンス帯
                    using (Bitmap g1 = Graph(day1))
                    using (Bitmap g2 = Graph(ds.HeaderInfo[1]))
                    {
                        // The 0.0–10.0 scale maps pH to y = 251 − 25 × pH, so 7.0 to 7.4 fall
                        // between y=76 and 66, and x advances 30 pixels per hour.
                        Assert.True(HasColor(g1, PHLine, 299, 301, 60, 90));
                        Assert.True(HasColor(g1, PHKisei, 5, 5, 35, 37));
                        Assert.True(HasColor(g1, PHKisei, 5, 5, 105, 107));
                        // The maintenance band below the plot is orange only where a reading has
                        // maintenance value 1, here 10:01 on day 1.
                        Assert.True(HasColor(g1, Mainte, 299, 301, 254, 257));
                        // Each day's graph draws only that day's readings.
                        Assert.False(HasColor(g1, PHLine, 415, 425, 0, 252));
                        Assert.False(HasColor(g2, PHLine, 295, 305, 0, 252));
                        Assert.False(HasColor(g2, Mainte, 0, 720, 254, 257));
                        Assert.True(HasColor(g2, PHLine, 419, 421, 0, 252));
                    }

                    Assert.Equal("現場A", Text(report, "txtGenbaName"));
                    Assert.Equal("場所1", Text(report, "txtLocName"));
                    Assert.Equal("2026/12/01", Text(report, "Text_StartDate"));
                    Assert.StartsWith("印刷日：", Text(report, "txtPrintDay"));
                    Assert.Equal("特記あり", Text(report, "txtTokki"));
                    // Axis labels follow the pH scale from phLevelRange 0.
                    Assert.Equal("0.0", Text(report, "Text_GraphV00"));
                    Assert.Equal("10.0", Text(report, "Text_GraphV05"));
                }
            }
        }

        [Fact]
        public void DailyDK_TenMinuteGraph_HourlyRowsDayTotalsAndScale()
        {
            using (TempSite site = new TempSite())
            {
                // Two readings in the 03:00 hour and one at 05:00.
                WriteDay(site, (T(12, 1, 3, 0), 7.0M, 200, 0), (T(12, 1, 3, 15), 7.0M, 300, 0), (T(12, 1, 5, 0), 7.0M, 40, 0));
                using (PrintForm form = NewForm(1, 0))
                {
                    // Start index 0 and end 24:00 cover the whole day, giving 24 hourly rows.
                    SetDays(form, T(12, 1, 0, 0), T(12, 1, 0, 0), 0, "24:00");
                    var daily = Field<UserControls.ReportDaylyControl>(form, "reportDaylyControl");
                    // Turning off the pH average selects the turbidity-only report and leaves
                    // DayAvgPH null.
                    daily.AvgPHFlag = false;
                    daily.GpMinFlag = 10;
                    string viewer;
                    ReportDocument report = Print(form, out viewer);

                    Assert.IsType<Report.ReportDaylyDK>(report);
                    ReportDaylyDataSet ds = Data<ReportDaylyDataSet>(report);
                    Assert.Equal(24, ds.Daylys.Count);
                    var h3 = Rows<ReportDaylyDataSet.DaylysRow>(ds.Daylys).Single(r => r.HourTime == T(12, 1, 3, 0));
                    // Hour 3: (200 + 300) / 2 = 250, with the maximum of 300 at 03:15.
                    Assert.Equal(250M, h3.HAvgDK);
                    Assert.Equal(300M, h3.HMaxDK);
                    Assert.Equal(T(12, 1, 3, 15), h3.HMaxDKTime);
                    Assert.Equal(40M, Rows<ReportDaylyDataSet.DaylysRow>(ds.Daylys).Single(r => r.HourTime == T(12, 1, 5, 0)).HAvgDK);
                    var day = Rows<ReportDaylyDataSet.HeaderInfoRow>(ds.HeaderInfo).Single();
                    // The day average covers all three readings: (200 + 300 + 40) / 3 = 180.
                    Assert.Equal(180M, day.DayAvgDK);
                    Assert.Equal(40M, day.DayMinDK);
                    Assert.Equal(T(12, 1, 5, 0), day.DayMinDKTime);
                    Assert.Equal(300M, day.DayMaxDK);
                    Assert.True(day.IsDayAvgPHNull());

                    // 範囲 0～500: 200 は y=151、300 は y=101（03:00 と 03:10 の10分枠、x=90～100）、規制値 100 は y=201
                    using (Bitmap g = Graph(day))
                    {
                        // The 0–500 scale spans 250 pixels, so y = 251 − DK / 2, and each
                        // ten-minute slot is 5 pixels wide.
                        Assert.True(HasColor(g, DKLine, 91, 94, 150, 152));
                        Assert.True(HasColor(g, DKLine, 96, 99, 100, 102));
                        Assert.True(HasColor(g, DKKisei, 5, 5, 200, 202));
                    }
                    // dkLevelRange 1 gives the 0–500 labels.
                    Assert.Equal("0", Text(report, "Text_GraphV00"));
                    Assert.Equal("500", Text(report, "Text_GraphV05"));
                }
            }
        }

        [Fact]
        public void DailyBoth_HourGraph_BothColumnsAndBothScales()
        {
            using (TempSite site = new TempSite())
            {
                WriteDay(site, (T(12, 1, 6, 0), 7.0M, 50, 0), (T(12, 1, 6, 30), 8.0M, 70, 0));
                using (PrintForm form = NewForm(0, 1))
                {
                    // Start index 6 and end 07:00 leave a single hourly row. Neither average is
                    // turned off here, so the combined report is chosen.
                    SetDays(form, T(12, 1, 0, 0), T(12, 1, 0, 0), 6, "07:00");
                    Field<UserControls.ReportDaylyControl>(form, "reportDaylyControl").GpMinFlag = 60;
                    string viewer;
                    ReportDocument report = Print(form, out viewer);

                    Assert.IsType<Report.ReportDayly>(report);
                    ReportDaylyDataSet ds = Data<ReportDaylyDataSet>(report);
                    var h6 = Rows<ReportDaylyDataSet.DaylysRow>(ds.Daylys).Single();
                    Assert.Equal(T(12, 1, 6, 0), h6.HourTime);
                    // Both averages share one row: pH (7.0 + 8.0) / 2 = 7.5, turbidity (50 + 70) /
                    // 2 = 60.
                    Assert.Equal(7.5M, h6.HAvgPH);
                    Assert.Equal(60M, h6.HAvgDK);
                    Assert.Equal(T(12, 1, 6, 30), h6.HMaxPHTime);
                    var day = Rows<ReportDaylyDataSet.HeaderInfoRow>(ds.HeaderInfo).Single();
                    Assert.Equal(7.5M, day.DayAvgPH);
                    Assert.Equal(70M, day.DayMaxDK);

                    // 1時間枠（06:00 は x=180～210）: pH 7.5 は範囲 2.0～12.0 で y=114、濁度 60 は範囲 0～100 で y=101
                    using (Bitmap g = Graph(day))
                    {
                        Assert.True(HasColor(g, PHLine, 185, 205, 113, 115));
                        Assert.True(HasColor(g, DKLine, 185, 205, 100, 102));
                        // The turbidity limit of 100 equals the top of the 0–100 scale, so its
                        // line sits at the very top, y≈1.
                        Assert.True(HasColor(g, DKKisei, 5, 5, 0, 2));
                    }
                    // Each scale has its own label pair: pH from phLevelRange 1, turbidity from
                    // dkLevelRange 0.
                    Assert.Equal("2.0", Text(report, "Text_GraphV00PH"));
                    Assert.Equal("12.0", Text(report, "Text_GraphV05PH"));
                    Assert.Equal("0", Text(report, "Text_GraphV00DK"));
                    Assert.Equal("100", Text(report, "Text_GraphV05DK"));
                }
            }
        }

        [Fact]
        public void Print_NoDatePicked_WarnsAndOpensNoPreview()
        {
            // 計測器フォルダがまだない（データのない）現場でも画面が開く
            using (new TempSite(createFolders: false))
            using (PrintForm form = NewForm(0, 0))
            using (ModalCloser closer = new ModalCloser(f => ModalCloser.IsMessageBox(f) || f is PreviewForm))
            {
                // The callback takes message boxes as well as a PreviewForm. With no date picked,
                // printing must yield only the single warning in Captions and Messages.
                Invoke(form, "PrintForm_Shown", EventArgs.Empty);
                Invoke(form, "btnPrint_Click", EventArgs.Empty);
                Assert.Equal(new[] { "必須確認" }, closer.Captions);
                Assert.Equal(new[] { "測定日を選択してください。" }, closer.Messages);
            }
        }

        #endregion

        #region 月報

        [Fact]
        public void Monthly_TwoMonths_OneRowPerDayAndEachMonthsOwnSummary()
        {
            using (TempSite site = new TempSite())
            {
                // Nov 10 has two readings, Nov 20 one and Dec 3 one.
                WriteDay(site, (T(11, 10, 9, 0), 7.0M, 10, 0), (T(11, 10, 9, 10), 7.2M, 30, 0));
                WriteDay(site, (T(11, 20, 9, 0), 7.5M, 50, 0));
                WriteDay(site, (T(12, 3, 9, 0), 6.5M, 5, 0));
                using (PrintForm form = NewForm(0, 0))
                {
                    Monthly(form);
                    var monthly = Field<UserControls.ReportMonthlyControl>(form, "reportMonthlyControl");
                    // The monthly control's remark text ends up in the report's txtTokki.
                    Field<TextBox>(monthly, "textBox_Tokki").Text = "月報の特記";
                    // November is marked on the calendar because Nov 10 and Nov 20 hold data.
                    Assert.True((bool)PickMonth(form, "labDatePicker1_MouseDown", T(11, 1, 0, 0)).Tag);
                    PickMonth(form, "labDatePicker2_MouseDown", T(12, 1, 0, 0));
                    // The start label shows the chosen month as yyyy年MM月.
                    Assert.Equal("2026年11月", Field<Label>(form, "label_StartDatePicker").Text);
                    string viewer;
                    ReportDocument report = Print(form, out viewer);

                    Assert.IsType<Report.ReportMonthly>(report);
                    ReportMonthlyDataSet ds = Data<ReportMonthlyDataSet>(report);
                    // One row per calendar day from Nov 1 to Dec 31: 30 + 31 = 61.
                    Assert.Equal(61, ds.Monthlys.Count);
                    Assert.Equal(new[] { T(11, 10, 0, 0), T(11, 20, 0, 0), T(12, 3, 0, 0) },
                        Rows<ReportMonthlyDataSet.MonthlysRow>(ds.Monthlys).Where(r => !r.IsAvgPHNull()).Select(r => r.DayTime));
                    var nov10 = Rows<ReportMonthlyDataSet.MonthlysRow>(ds.Monthlys).Single(r => r.DayTime == T(11, 10, 0, 0));
                    // Nov 10 averages its two readings: pH (7.0 + 7.2) / 2 = 7.1, turbidity (10 +
                    // 30) / 2 = 20.
                    Assert.Equal(7.1M, nov10.AvgPH);
                    Assert.Equal(20M, nov10.AvgDK);
                    Assert.Equal(T(11, 10, 9, 10), nov10.MaxPHTime);
                    Assert.Equal(6.5M, Rows<ReportMonthlyDataSet.MonthlysRow>(ds.Monthlys).Single(r => r.DayTime == T(12, 3, 0, 0)).AvgPH);

                    var nov = Rows<ReportMonthlyDataSet.HeaderInfoRow>(ds.HeaderInfo).Single(r => r.MonthlyID == "202611");
                    // The month average is taken over daily averages, not raw readings. pH (7.1 +
                    // 7.5) / 2 = 7.3 and turbidity (20 + 50) / 2 = 35, where the three raw
                    // readings would give about 7.23 and 30.
                    Assert.Equal(7.3M, nov.DayAvgPH);
                    // Minimum and maximum come from single readings with their times, e.g. 7.0 at
                    // Nov 10 09:00.
                    Assert.Equal(7.0M, nov.DayMinPH);
                    Assert.Equal(T(11, 10, 9, 0), nov.DayMinPHTime);
                    Assert.Equal(7.5M, nov.DayMaxPH);
                    Assert.Equal(35M, nov.DayAvgDK);
                    Assert.Equal(50M, nov.DayMaxDK);
                    // December has one day of data, so every summary value equals that single
                    // reading.
                    var dec = Rows<ReportMonthlyDataSet.HeaderInfoRow>(ds.HeaderInfo).Single(r => r.MonthlyID == "202612");
                    Assert.Equal(6.5M, dec.DayAvgPH);
                    Assert.Equal(6.5M, dec.DayMaxPH);
                    Assert.Equal(T(12, 3, 9, 0), dec.DayMaxPHTime);
                    Assert.Equal(5M, dec.DayAvgDK);
                    Assert.Equal(5M, dec.DayMaxDK);
                    Assert.Equal("月報の特記", Text(report, "txtTokki"));
                    Assert.Equal("現場A", Text(report, "txtGenbaName"));
                }
            }
        }

        [Fact]
        public void Monthly_MonthWithoutData_LeavesSummaryEmpty()
        {
            using (new TempSite())
            using (PrintForm form = NewForm(0, 0))
            {
                Monthly(form);
                // February 2027 holds no data and is unmarked; only a start month is picked here.
                Assert.False((bool)PickMonth(form, "labDatePicker1_MouseDown", new DateTime(2027, 2, 1)).Tag);
                string viewer;
                ReportMonthlyDataSet ds = Data<ReportMonthlyDataSet>(Print(form, out viewer));
                // February 2027 has 28 days, one row each, all without averages.
                Assert.Equal(28, ds.Monthlys.Count);
                Assert.True(Rows<ReportMonthlyDataSet.MonthlysRow>(ds.Monthlys).All(r => r.IsAvgPHNull()));
                // The month's header row exists, but its average stays null.
                Assert.True(Rows<ReportMonthlyDataSet.HeaderInfoRow>(ds.HeaderInfo).Single(r => r.MonthlyID == "202702").IsDayAvgPHNull());
            }
        }

        #endregion
    }
}
