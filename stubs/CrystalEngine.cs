// Stand-in for CrystalDecisions.CrystalReports.Engine and CrystalDecisions.ReportSource
// (the Crystal Reports engine). The .rpt layouts cannot be had, so nothing loads them: a
// report holds its data source and text objects (created on first lookup by name), and
// renders them as plain text for the viewer and ExportToDisk.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    /// <summary>レポート本体。データソースとテキストオブジェクトを保持し、テキストとして出力する。</summary>
    public class ReportDocument : Component
    {
        #region Fields
        private const string NewLine = "\r\n";
        private readonly ReportDefinition _reportDefinition = new ReportDefinition();
        private object _dataSource;
        #endregion

        #region Properties
        /// <summary>Layout objects and sections of the report.</summary>
        public ReportDefinition ReportDefinition
        {
            get { return _reportDefinition; }
        }
        #endregion

        #region Methods
        /// <summary>Binds a DataSet or DataTable; rows added later are included when rendering.</summary>
        public void SetDataSource(object dataSource)
        {
            _dataSource = dataSource;
        }

        /// <summary>Writes the rendered report (UTF-8 plain text, whatever the format) to fileName.</summary>
        public void ExportToDisk(ExportFormatType formatType, string fileName)
        {
            File.WriteAllText(fileName, RenderText(formatType.ToString()), Encoding.UTF8);
        }

        /// <summary>Text objects as "name = text", then each table's rows, tab-separated.</summary>
        internal string RenderText(string format)
        {
            var sb = new StringBuilder();
            var rc = this as ReportClass;
            sb.Append("Report: ").Append(rc?.ResourceName ?? GetType().Name).Append(NewLine);
            if (format != null) sb.Append("Format: ").Append(format).Append(NewLine);
            sb.Append(NewLine);
            foreach (ReportObject obj in _reportDefinition.ReportObjects.Items)
            {
                var text = obj as TextObject;
                if (text == null) continue;
                sb.Append(obj.Name).Append(" = ")
                  .Append(text.Text.Replace("\r\n", "\n").Replace("\n", NewLine + "    ")).Append(NewLine);
            }

            var ds = _dataSource as DataSet;
            var tables = ds != null ? (IEnumerable<DataTable>)EnumerateTables(ds) : new[] { _dataSource as DataTable };
            foreach (DataTable table in tables)
            {
                if (table == null) continue;
                sb.Append(NewLine).Append("[").Append(table.TableName).Append("] ")
                  .Append(table.Rows.Count).Append(" rows").Append(NewLine);
                var cells = new List<string>();
                foreach (DataColumn column in table.Columns) cells.Add(column.ColumnName);
                sb.Append(string.Join("\t", cells)).Append(NewLine);
                foreach (DataRow row in table.Rows)
                {
                    if (row.RowState == DataRowState.Deleted) continue;
                    cells.Clear();
                    foreach (object value in row.ItemArray) cells.Add(FormatValue(value));
                    sb.Append(string.Join("\t", cells)).Append(NewLine);
                }
            }
            return sb.ToString();
        }

        private static IEnumerable<DataTable> EnumerateTables(DataSet ds)
        {
            foreach (DataTable table in ds.Tables) yield return table;
        }

        private static string FormatValue(object value)
        {
            var bytes = value as byte[];
            if (bytes != null) return "<image " + bytes.Length + " bytes>";
            return Convert.ToString(value).Replace("\t", " ").Replace("\r", " ").Replace("\n", " ");
        }
        #endregion
    }

    /// <summary>Base of the classes generated from .rpt files; keeps their resource names.</summary>
    public class ReportClass : ReportDocument
    {
        /// <summary>Embedded .rpt file name.</summary>
        public virtual string ResourceName { get; set; }

        /// <summary>Whether the layout came from the newer generator.</summary>
        public virtual bool NewGenerator { get; set; }

        /// <summary>Namespace-qualified embedded resource name.</summary>
        public virtual string FullResourceName { get; set; }
    }

    /// <summary>Objects and sections of a report layout.</summary>
    public class ReportDefinition
    {
        internal ReportDefinition()
        {
        }

        /// <summary>Layout objects by name.</summary>
        public ReportObjects ReportObjects { get; } = new ReportObjects();

        /// <summary>Sections by position.</summary>
        public Sections Sections { get; } = new Sections();
    }

    /// <summary>Report objects; an unknown name creates an empty TextObject (no layout is loaded).</summary>
    public class ReportObjects
    {
        internal readonly List<ReportObject> Items = new List<ReportObject>();

        internal ReportObjects()
        {
        }

        /// <summary>The object with this name, created on first lookup.</summary>
        public ReportObject this[string name]
        {
            get
            {
                ReportObject found = Items.Find(o => o.Name == name);
                if (found == null)
                {
                    found = new TextObject(name);
                    Items.Add(found);
                }
                return found;
            }
        }
    }

    /// <summary>A named object placed on the layout.</summary>
    public abstract class ReportObject
    {
        internal ReportObject(string name)
        {
            Name = name;
        }

        /// <summary>Object name in the layout.</summary>
        public string Name { get; }
    }

    /// <summary>A fixed text on the layout.</summary>
    public class TextObject : ReportObject
    {
        private string _text = string.Empty;

        internal TextObject(string name) : base(name)
        {
        }

        /// <summary>Displayed text (null is stored as empty).</summary>
        public string Text
        {
            get { return _text; }
            set { _text = value ?? string.Empty; }
        }
    }

    /// <summary>Sections by position; a missing position is created on lookup.</summary>
    public class Sections
    {
        private readonly List<Section> _items = new List<Section>();

        internal Sections()
        {
        }

        /// <summary>Section at index (0-based).</summary>
        public Section this[int index]
        {
            get
            {
                while (_items.Count <= index) _items.Add(new Section());
                return _items[index];
            }
        }
    }

    /// <summary>A band of the layout (header, details, footer...).</summary>
    public class Section
    {
        internal Section()
        {
        }
    }
}

namespace CrystalDecisions.ReportSource
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>Report that a report cache can create and key.</summary>
    public interface ICachedReport
    {
        bool IsCacheable { get; set; }

        bool ShareDBLogonInfo { get; set; }

        TimeSpan CacheTimeOut { get; set; }

        ReportDocument CreateReport();

        string GetCustomizedCacheKey(RequestContext request);
    }

    /// <summary>Cache defaults.</summary>
    public static class CachedReportConstants
    {
        /// <summary>Default time a cached report is kept.</summary>
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromHours(6);
    }
}
