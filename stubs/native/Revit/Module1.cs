// Stand-in for the lost native half of the Revit add-in (compiled into it): the window messages that wake Revit
// and the engine's sleep. Plain: there is no Revit main window to wake here, so a message is dropped.
using System.Threading;

internal partial class Module1
{
    internal static unsafe long SendMessageW(HWND__* hWnd, uint message, ulong wParam, long lParam)
    {
        return 0;
    }

    internal static unsafe int PostMessageW(HWND__* hWnd, uint message, ulong wParam, long lParam)
    {
        return hWnd == null ? 0 : 1;
    }

    internal static void mzComSleep(uint milliseconds, int flags, long reserved)
    {
        Thread.Sleep((int)milliseconds);
    }
}
