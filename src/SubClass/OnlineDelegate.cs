/*
 * Delegate type for methods that take no arguments and return nothing.
 */
namespace Online_RenveLin.SubClass
{
    delegate void OnlineDelegate();
}
