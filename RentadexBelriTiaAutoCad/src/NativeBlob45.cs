/*
 * Opaque value type sized to 45 bytes by its layout attribute.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 45)]
[UnsafeValueType]
internal struct NativeBlob45
{
    private unsafe long data;
}
