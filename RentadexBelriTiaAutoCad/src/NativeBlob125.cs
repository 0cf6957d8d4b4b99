/*
 * Opaque value type sized to 125 bytes by its layout attribute.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 125)]
[UnsafeValueType]
internal struct NativeBlob125
{
    private unsafe long data;
}
