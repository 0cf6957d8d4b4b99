/*
 * Opaque value type sized to 49 bytes by its layout attribute.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 49)]
[UnsafeValueType]
internal struct NativeBlob49
{
    private unsafe long data;
}
