/*
 * Opaque value type sized to 47 bytes by its layout attribute.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 47)]
[UnsafeValueType]
internal struct NativeBlob47
{
    private unsafe long data;
}
