using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Opaque native types of the add-in's lost native half; their layout belongs to native code.
[NativeCppClass] [StructLayout(LayoutKind.Sequential)] internal struct HWND__ { }

namespace PSolCadProxies
{
    [NativeCppClass] [StructLayout(LayoutKind.Sequential)] public struct cadCommandC { }
}

namespace Rentadex.BelriTia.Revit
{
    [NativeCppClass] [StructLayout(LayoutKind.Sequential)] internal struct AppProxy { }
    [NativeCppClass] [StructLayout(LayoutKind.Sequential)] internal struct AppProxyCallbackImpl { }
    [NativeCppClass] [StructLayout(LayoutKind.Sequential)] internal struct GuiAdapter { }
}
