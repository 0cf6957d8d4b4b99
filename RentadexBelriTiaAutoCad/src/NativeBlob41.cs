/*
 * Opaque value type sized to 41 bytes by its layout attribute.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 41)]
[UnsafeValueType]
internal struct NativeBlob41
{
    private unsafe long data;
}
