/*
 * Delegate type for void methods that take one byte argument, typeDK.
 */
namespace Online_RenveLin.SubClass
{
    delegate void SetLevelRangeDKDelegate(byte typeDK);
}
