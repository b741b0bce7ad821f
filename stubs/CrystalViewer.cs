// Stand-in for CrystalDecisions.Windows.Forms (the Crystal Reports viewer control). It shows
// the report's rendered text in a read-only multi-line TextBox.
using System;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    /// <summary>レポートビューア。ReportSource のレポートをテキストで表示する。</summary>
    public class CrystalReportViewer : UserControl
    {
        #region Fields
        private readonly TextBox _textBox;
        private object _reportSource;
        #endregion

        #region Constructor
        public CrystalReportViewer()
        {
            _textBox = new TextBox
            {
                Multiline = true,
                ReadOnly = true,
                WordWrap = false,
                ScrollBars = ScrollBars.Both,
                Dock = DockStyle.Fill,
                Font = new Font(FontFamily.GenericMonospace, 9f)
            };
            Controls.Add(_textBox);
        }
        #endregion

        #region Properties
        /// <summary>The ReportDocument shown (null clears the view).</summary>
        public object ReportSource
        {
            get { return _reportSource; }
            set
            {
                _reportSource = value;
                ShowReport();
            }
        }
        #endregion

        #region Methods
        /// <summary>Re-renders when shown, so data added after binding appears.</summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible) ShowReport();
        }

        private void ShowReport()
        {
            var doc = _reportSource as ReportDocument;
            _textBox.Text = doc == null ? string.Empty : doc.RenderText(null);
            _textBox.Select(0, 0);
        }
        #endregion
    }
}
