/*
 * Opaque value type sized to 39 bytes by its layout attribute.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 39)]
[UnsafeValueType]
internal struct NativeBlob39
{
    private unsafe long data;
}
