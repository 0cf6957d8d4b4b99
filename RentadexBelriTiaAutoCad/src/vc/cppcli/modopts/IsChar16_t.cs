/*
 * Empty internal class with no fields, methods or constructors of its own.
 */
namespace vc.cppcli.modopts;

internal class IsChar16_t
{
}
