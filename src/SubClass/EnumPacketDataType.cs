/*
 * Names two packet data type codes, whose values are 34 and 66.
 */
namespace Online_RenveLin.SubClass
{
    public enum EnumPacketDataType
    {
        Type01 = 34,
        Type02 = 66,
    }
}
