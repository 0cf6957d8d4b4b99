/*
 * Opaque 16-byte native value; Destroy hands a pointer to one to Module1.__ExceptionPtrDestroy.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace std;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct exception_ptr
{
    private unsafe long data;

    [SpecialName]
    public unsafe static void Destroy(exception_ptr* pointer)
    {
        Module1.__ExceptionPtrDestroy(pointer);
    }
}
