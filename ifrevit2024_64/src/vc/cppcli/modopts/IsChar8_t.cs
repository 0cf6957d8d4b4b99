/*
 * An empty internal class with no fields, methods or behavior of its own.
 */
namespace vc.cppcli.modopts
{
    internal class IsChar8_t
    {
    }
}
