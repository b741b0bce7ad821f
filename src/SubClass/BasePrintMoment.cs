/*
 * Base for report printers: a subclass assigns its report definition through the protected
 * property, then calls ReportHeaderSetting to fill the shared header text objects from
 * ConfigClass, optionally with today's date. Assign ReportDefinition first, since header setting
 * does nothing while it is null. BmpToByteArray turns a bitmap into BMP-encoded bytes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Drawing.Imaging;
using CrystalDecisions.CrystalReports.Engine;

namespace Online_RenveLin.SubClass
{
    /// <summary>
    /// 帳票打ち出し用のクラス
    /// </summary>
    public class BasePrintMoment
    {
        /// <summary>
        /// レポート用の日付を指定するのか指定しないのか
        /// </summary>
        private bool _printDate;

        private ReportDefinition _reportDefinition;

        /// <summary>
        /// レポート定義
        /// </summary>
        protected ReportDefinition ReportDefinition
        {
            get
            {
                return this._reportDefinition;
            }

            set
            {
                this._reportDefinition = value;
            }
        }

        /// <summary>
        /// レポートのヘッダーの設定
        /// </summary>
        protected void ReportHeaderSetting()
        {
            if (this._reportDefinition != null)
            {
                // The print-date text is written only when the constructor's flag is true;
                // otherwise the template's own text stays.
                if (this._printDate)
                {
                    ((TextObject)this._reportDefinition.ReportObjects["txtPrintDay"]).Text = "印刷日：" + DateTime.Today.ToString("yyyy年MM月dd日 dddd");
                }
                ((TextObject)this._reportDefinition.ReportObjects["txtGenbaName"]).Text = ConfigClass.GenbaName;
                ((TextObject)this._reportDefinition.ReportObjects["txtLocName"]).Text = ConfigClass.LocationName;
                ((TextObject)this._reportDefinition.ReportObjects["Text_StartDate"]).Text = ConfigClass.StartDate;
            }
        }

        /// <summary>
        /// Bitmapをバイナリ配列に変換
        /// </summary>
        /// <param name="graphBmp">変換するBitmap</param>
        /// <returns>バイナリ配列</returns>
        protected byte[] BmpToByteArray(Bitmap graphBmp)
        {
            using (var stream = new MemoryStream())
            {
                graphBmp.Save(stream, ImageFormat.Bmp);
                // ToArray copies the whole written buffer, so the stream position after Save does
                // not matter.
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Protected, so only subclasses construct it, fixing here whether a print date appears.
        /// </summary>
        protected BasePrintMoment(bool printDate)
        {
            this._printDate = printDate;
        }
    }
}
