/*
 * Opaque value type sized to 46 bytes by its layout attribute.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 46)]
[UnsafeValueType]
internal struct NativeBlob46
{
    private unsafe long data;
}
