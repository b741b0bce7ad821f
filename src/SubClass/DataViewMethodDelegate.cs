/*
 * Delegate type for void methods that take one TDPHRow together with its AlarmFlags.
 */
namespace Online_RenveLin.SubClass
{
    delegate void DataViewMethodDelegate(DataSet.RENVELINDataSet.TDPHRow row, AlarmFlags flags);
}
