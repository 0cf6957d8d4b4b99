using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// Native part document of the maker's engine; its layout belongs to native code.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential)]
public struct m3dDocumentC
{
}

namespace Rentadex.BelriTia.TeklaStructures
{
    /// <summary>
    /// Native plug-in context: one pointer, freed with a size of 8.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    public struct PluginContext
    {
    }

    /// <summary>
    /// Native half of the GUI handler; its layout belongs to native code.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential)]
    public struct GuiHandlerPrivate
    {
    }
}
