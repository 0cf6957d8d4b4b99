/*
 * Opaque value type sized to 31 bytes by its layout attribute.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 31)]
[UnsafeValueType]
internal struct NativeBlob31
{
    private unsafe long data;
}
