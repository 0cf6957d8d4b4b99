/*
 * Opaque value type sized to 48 bytes by its layout attribute.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 48)]
[UnsafeValueType]
internal struct NativeBlob48
{
    private unsafe long data;
}
