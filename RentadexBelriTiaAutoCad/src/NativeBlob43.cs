/*
 * Opaque value type sized to 43 bytes by its layout attribute.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 43)]
[UnsafeValueType]
internal struct NativeBlob43
{
    private unsafe long data;
}
