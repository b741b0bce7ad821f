// Stand-in for CrystalDecisions.Shared (Crystal Reports shared types): the export format
// enum and the types named by the generated report classes.
namespace CrystalDecisions.Shared
{
    /// <summary>出力形式。このスタンドインはどの形式でもプレーンテキストを書き出す。</summary>
    public enum ExportFormatType
    {
        PortableDocFormat
    }

    /// <summary>Export settings; the generated classes use it only as a ToolboxBitmap anchor.</summary>
    public class ExportOptions
    {
    }

    /// <summary>Request passed to ICachedReport.GetCustomizedCacheKey.</summary>
    public class RequestContext
    {
    }
}
