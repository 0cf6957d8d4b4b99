/*
 * Opaque value type sized to 44 bytes by its layout attribute.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 44)]
[UnsafeValueType]
internal struct NativeBlob44
{
    private unsafe long data;
}
