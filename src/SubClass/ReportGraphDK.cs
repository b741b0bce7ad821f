namespace Online_RenveLin.SubClass
{
    /// <summary>
    /// 日報（濁度）のグラフ画像
    /// </summary>
    public class ReportGraphDK : Online_RenveLin.Utils.ReportGraph
    {
    }
}
