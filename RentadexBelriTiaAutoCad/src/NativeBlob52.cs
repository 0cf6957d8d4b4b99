/*
 * Opaque value type sized to 52 bytes by its layout attribute.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 52)]
[UnsafeValueType]
internal struct NativeBlob52
{
    private unsafe long data;
}
