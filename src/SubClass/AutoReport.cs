/*
 * Builds and mails a daily measurement report. A System.Timers.Timer ticks every five minutes.
 * Once the calendar day has moved past the date held in _now and the minute is past 30, the report
 * for that stored date is built on the main form's UI thread, exported to PDF and mailed to the
 * loaded addresses. Callers run the constructor, then LoadFromFile to fill settings and addresses,
 * then TimerStart, which starts the timer only when the loaded AutoFlag is set. _now names the day
 * to report and moves to today only after a send returns, so a send that throws is retried on
 * later ticks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Mail;
using System.Text;
using System.Windows.Forms;
using Document = CrystalDecisions.CrystalReports.Engine.ReportDocument;

using Online_RenveLin.DataSet;

namespace Online_RenveLin.SubClass {
  /// <summary>帳票出力クラス</summary>
  public class AutoReport {
    #region private メンバ変数

    private System.Timers.Timer _timer;
    /// <summary>
    /// Date of the day the next report covers. It is set to today at construction and in
    /// TimerStart, and moved to today again only after a mail is sent.
    /// </summary>
    private DateTime _now;

    private AutoItem _autoItem;
    private List<string> _autoAddress;

    private MainForm _form;
    private ColorItem _colorItem;

    private AlarmItem _alarmItemDK;     // 当日の設定値（濁度）
    private AlarmItem _alarmItemPH;     // 当日の設定値（ｐＨ）

    #endregion

    #region 自動帳票出力に関する処理

    /// <summary>
    /// Sends one mail with the exported PDF attached to every address in _autoAddress. The body
    /// starts with _now, so it must run before _now is moved forward.
    /// </summary>
    private void sendMailWithAttachment(string title, String filename) {

      // Any exception is swallowed. _now then keeps the old date and the same report is built
      // again on a later tick.
      try {
        using (MailMessage mail = new MailMessage()) {
          // Code page 50220 (ISO-2022-JP) is used for both subject and body.
          Encoding encode = Encoding.GetEncoding(50220);
          mail.Subject = title + " " + ConfigClass.GenbaName;
          mail.SubjectEncoding = encode;
          mail.Body = _now.ToString("yyyy年MM月dd日") + "　" + title;
          mail.BodyEncoding = encode;
          mail.From = new MailAddress(ConfigClass.FromAddress);
          foreach (string address in _autoAddress) {
            mail.To.Add(new MailAddress(address));
          }
          {
            Attachment file = new Attachment(filename);
            mail.Attachments.Add(file);
            AssistClass.SendMail(mail);
            // Reached only when SendMail returns without throwing. This stops further ticks until
            // the date changes again.
            _now = DateTime.Now.Date;
          }
        }
      } catch {
      }
    }

    // 前日「日報」帳票のファイル出力
    private void sendMailToDaylyReportPDF() {

      // Runs on the form's UI thread, because the timer raises Elapsed on a pool thread. It is
      // queued asynchronously, so the tick returns before the report is built.
      _form.BeginInvoke((Action)(() => {
        EnzanClass enz = new EnzanClass(_alarmItemPH, _alarmItemDK);
        string titleDK = "濁度測定結果報告書［日報］";
        string titlePH = "ｐＨ測定結果報告書［日報］";
        string titleBoth = "濁度・ｐＨ測定結果報告書［日報］";
        // 帳票イメージ値の読み込みとデータ表記
        string ymdFolder = _now.ToString("yyyyMMdd");
        // Measurement data is read from SaveFolder/GenbaName/SerialNum/yyyyMMdd, and the PDF is
        // written next to that folder as yyyyMMdd.pdf.
        string genbaFolder = Path.Combine(ConfigClass.SaveFolder, ConfigClass.GenbaName);
        string serialFolder = Path.Combine(genbaFolder, ConfigClass.SerialNum);
        // （濁度AND（またはRで）ｐＨの場合を想定）
        if (_autoItem.AvgDK && _autoItem.AvgPH) {
          // Both flags set gives one combined report. With only one set, that item's report is
          // sent. With neither set, nothing is sent and _now never advances.
          PrintEnzanBoth printObj = new PrintEnzanBoth(_colorItem, _alarmItemPH, _alarmItemDK, _autoItem.PrintDateFlag, _autoItem.Tokki);
          using (ProgressDialog dlg = new ProgressDialog()) {
            dlg.Show();
            printObj.StartSetting();
            // Start and end dates are both _now, so the report spans the single stored day,
            // bounded by the configured time strings.
            printObj.TimeAreaAdd(_now, _now, _autoItem.StartTimeStr, _autoItem.EndTimeStr);
            // Computed datasets must be loaded before they are handed to the report, and
            // DaySetting reads them.
            enz.Load(Path.Combine(serialFolder, ymdFolder), true);
            printObj.DsPH_01 = enz.DsPH_01;
            printObj.DsPH_10 = enz.DsPH_10;
            printObj.DsPH_60 = enz.DsPH_60;
            printObj.DsPH_DD = enz.DsPH_DD;
            printObj.DsDK_01 = enz.DsDK_01;
            printObj.DsDK_10 = enz.DsDK_10;
            printObj.DsDK_60 = enz.DsDK_60;
            printObj.DsDK_DD = enz.DsDK_DD;
            printObj.DsCM01 = enz.DsCM_01;
            printObj.DsCM10 = enz.DsCM_10;
            printObj.DsCM60 = enz.DsCM_60;
            printObj.DsCMDD = enz.DsCM_DD;
            // 当日
            printObj.DaySetting(_autoItem.GpMinFlag, _autoItem.ExceptOutOfLimit, _autoItem.ExceptMaintenance, _form.LevelRangeDK, _form.LevelRangePH, ymdFolder);
          }
          Application.DoEvents();   // 描画されていないとエラーになるので
          // The file name comes from _now, so a retry for the same day overwrites the previous
          // export.
          string path = Path.Combine(serialFolder, _now.ToString("yyyyMMdd") + ".pdf");
          printObj.Report.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, path);
          sendMailWithAttachment(titleBoth, path);
        } else if (_autoItem.AvgDK) {
          PrintEnzanDK printObj = new PrintEnzanDK(_colorItem, _alarmItemDK, _autoItem.PrintDateFlag, _autoItem.Tokki);
          using (ProgressDialog dlg = new ProgressDialog()) {
            dlg.Show();
            printObj.StartSetting();
            printObj.TimeAreaAdd(_now, _now, _autoItem.StartTimeStr, _autoItem.EndTimeStr);
            enz.Load(Path.Combine(serialFolder, ymdFolder), true);
            printObj.Ds01 = enz.DsDK_01;
            printObj.Ds10 = enz.DsDK_10;
            printObj.Ds60 = enz.DsDK_60;
            printObj.DsDD = enz.DsDK_DD;
            printObj.DsCM01 = enz.DsCM_01;
            printObj.DsCM10 = enz.DsCM_10;
            printObj.DsCM60 = enz.DsCM_60;
            printObj.DsCMDD = enz.DsCM_DD;
            // 当日（当日というよりも昨日）
            printObj.DaySetting(_autoItem.GpMinFlag, _autoItem.ExceptOutOfLimit, _autoItem.ExceptMaintenance, _form.LevelRangeDK, ymdFolder);
          }
          Application.DoEvents();
          string path = Path.Combine(serialFolder, _now.ToString("yyyyMMdd") + ".pdf");
          printObj.Report.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, path);
          sendMailWithAttachment(titleDK, path);
        } else if (_autoItem.AvgPH) {
          PrintEnzanPH printObj = new PrintEnzanPH(_colorItem, _alarmItemPH, _autoItem.PrintDateFlag, _autoItem.Tokki);
          using (ProgressDialog dlg = new ProgressDialog()) {
            dlg.Show();
            printObj.StartSetting();
            printObj.TimeAreaAdd(_now, _now, _autoItem.StartTimeStr, _autoItem.EndTimeStr);
            enz.Load(Path.Combine(serialFolder, ymdFolder), true);
            printObj.Ds01 = enz.DsPH_01;
            printObj.Ds10 = enz.DsPH_10;
            printObj.Ds60 = enz.DsPH_60;
            printObj.DsDD = enz.DsPH_DD;
            printObj.DsCM01 = enz.DsCM_01;
            printObj.DsCM10 = enz.DsCM_10;
            printObj.DsCM60 = enz.DsCM_60;
            printObj.DsCMDD = enz.DsCM_DD;
            // 当日（当日というよりも昨日）
            printObj.DaySetting(_autoItem.GpMinFlag, _autoItem.ExceptOutOfLimit, _autoItem.ExceptMaintenance, _form.LevelRangePH, ymdFolder);
          }
          Application.DoEvents();
          string path = Path.Combine(serialFolder, _now.ToString("yyyyMMdd") + ".pdf");
          printObj.Report.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, path);
          sendMailWithAttachment(titlePH, path);
        }
      }));
    }

    private void _autoTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e) {
      DateTime now = DateTime.Now;
      // Example: with _now holding the previous day, a tick at 00:35 passes and reports that day.
      // A tick at 00:20 waits for a later tick past minute 30.
      if (_now != now.Date && now.Hour >= 0 && now.Minute > 30) {
        this.sendMailToDaylyReportPDF();
      }
    }

    /// <summary>
    /// Defaults used when AutoSetting.xml is missing or has no TAUTO row. AutoFlag false keeps
    /// TimerStart from running the timer.
    /// </summary>
    private void initialize() {
      _autoItem.AutoFlag = false;
      _autoItem.StartTimeStr = "";
      _autoItem.EndTimeStr = "";
      _autoItem.PrintDateFlag = false;
      _autoItem.GpMinFlag = 1;
      _autoItem.AvgDK = true;
      _autoItem.AvgPH = true;
      _autoItem.ExceptOutOfLimit = false;
      _autoItem.ExceptMaintenance = false;
      _autoItem.Tokki = "";
      _autoAddress.Clear();
    }

    public void LoadFromFile() {
      this.initialize();
      string genbaFolder = Path.Combine(ConfigClass.SaveFolder, ConfigClass.GenbaName);
      string path = Path.Combine(genbaFolder, "AutoSetting.xml");
      if (File.Exists(path)) {
        using (AutoDataSet ds = new AutoDataSet()) {
          ds.ReadXml(path);

          // Only the first TAUTO row is read. Its values replace the defaults set by initialize.
          if (ds.TAUTO.Rows.Count > 0) {
            AutoDataSet.TAUTORow row = ds.TAUTO.Rows[0] as AutoDataSet.TAUTORow;
            _autoItem.AutoFlag = row.AutoFlag;
            _autoItem.StartTimeStr = row.StartTime;
            _autoItem.EndTimeStr = row.EndTime;
            _autoItem.PrintDateFlag = row.PrintDateFlag;
            _autoItem.GpMinFlag = row.EnzanType;
            _autoItem.ExceptOutOfLimit = row.ExceptOutOfLimitFlag;
            _autoItem.ExceptMaintenance = row.ExceptMaintenanceFlag;
            _autoItem.AvgDK = row.AvgDKFlag;
            _autoItem.AvgPH = row.AvgPHFlag;
            _autoItem.Tokki = row.Tokki;
          }
          // Every TMAIL row adds one recipient. The list is cleared first in initialize, so
          // reloading does not duplicate addresses.
          foreach (AutoDataSet.TMAILRow row in ds.TMAIL.Rows) {
            _autoAddress.Add(row.AutoAddress);
          }
        }
      }
    }

    /// <summary>
    /// Resets _now to today, so the first report goes out after the next day change and covers the
    /// day the timer started.
    /// </summary>
    public void TimerStart() {
      if (_autoItem.AutoFlag) {
        _now = DateTime.Now.Date;
        _timer.Start();
      }
    }

    public void TimerStop() {
      _timer.Stop();
    }

    #endregion

    #region デバッグ用メソッド
    /// <summary>
    /// Sets up the five-minute timer but does not start it. LoadFromFile and TimerStart must
    /// follow.
    /// </summary>
    public AutoReport(MainForm form, ColorItem colorItem, AlarmItem alarmItemDK, AlarmItem alarmItemPH) {

      _form = form;
      _colorItem = colorItem;
      _alarmItemDK = alarmItemDK;
      _alarmItemPH = alarmItemPH;
      _timer = new System.Timers.Timer();
      _timer.Elapsed += new System.Timers.ElapsedEventHandler(_autoTimer_Elapsed);
      _timer.Interval = 300000;
      _now = DateTime.Now.Date;
      _autoItem = new AutoItem();
      _autoAddress = new List<string>();
    }

    /// <summary>
    /// Builds and sends a report immediately, bypassing the time check. Without a prior day change,
    /// _now is today, so the report covers today.
    /// </summary>
    public void debug() {
      this.sendMailToDaylyReportPDF();
    }

    #endregion
  }
}
