/*
 * Delegate type for void methods that take a single ClientHandler argument.
 */
namespace Online_RenveLin.SubClass
{
    delegate void DelClientDelegate(ClientHandler cl);
}
