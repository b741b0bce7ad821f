namespace Online_RenveLin.SubClass
{
    /// <summary>
    /// 日報（pH・濁度）のグラフ画像
    /// </summary>
    public class ReportGraphBoth : Online_RenveLin.Utils.ReportGraph
    {
    }
}
