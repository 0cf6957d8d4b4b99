/*
 * Opaque value type sized to 30 bytes by its layout attribute.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 30)]
[UnsafeValueType]
internal struct NativeBlob30
{
    private unsafe long data;
}
