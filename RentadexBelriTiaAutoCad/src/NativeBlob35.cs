/*
 * Opaque value type sized to 35 bytes by its layout attribute.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 35)]
[UnsafeValueType]
internal struct NativeBlob35
{
    private unsafe long data;
}
