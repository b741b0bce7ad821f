namespace Online_RenveLin.Utils
{
    /// <summary>
    /// 日報（pH）のグラフ画像
    /// </summary>
    public class ReportGraphPH : ReportGraph
    {
    }
}
