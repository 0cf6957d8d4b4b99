/*
 * Opaque value type sized to 55 bytes by its layout attribute.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 55)]
[UnsafeValueType]
internal struct NativeBlob55
{
    private unsafe long data;
}
