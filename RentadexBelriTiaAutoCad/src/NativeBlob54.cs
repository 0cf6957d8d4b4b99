/*
 * Opaque value type sized to 54 bytes by its layout attribute.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 54)]
[UnsafeValueType]
internal struct NativeBlob54
{
    private unsafe long data;
}
