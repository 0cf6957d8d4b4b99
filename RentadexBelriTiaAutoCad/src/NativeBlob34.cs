/*
 * Opaque value type sized to 34 bytes by its layout attribute.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 34)]
[UnsafeValueType]
internal struct NativeBlob34
{
    private unsafe long data;
}
