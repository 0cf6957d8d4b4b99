/*
 * Opaque value type sized to 137 bytes by its layout attribute.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 137)]
[UnsafeValueType]
internal struct NativeBlob137
{
    private unsafe long data;
}
