/*
 * Opaque value type sized to 50 bytes by its layout attribute.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 50)]
[UnsafeValueType]
internal struct NativeBlob50
{
    private unsafe long data;
}
