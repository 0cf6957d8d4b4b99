/*
 * Opaque value type sized to 33 bytes by its layout attribute.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 33)]
[UnsafeValueType]
internal struct NativeBlob33
{
    private unsafe long data;
}
