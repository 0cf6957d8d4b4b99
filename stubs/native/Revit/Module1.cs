// Stand-in for the lost native half of the Revit add-in (compiled into it): the window messages that wake Revit,
// the engine's sleep and the progress adapter. Plain: there is no Revit main window to wake here, so a message is
// dropped; progress is written to the console.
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

    internal static unsafe void SetProgressMessage(Rentadex.BelriTia.Revit.ProgressAdapter* adapter, string message)
    {
        System.Console.Out.WriteLine("progress: " + message);
    }

    internal static unsafe void SetProgressRange(Rentadex.BelriTia.Revit.ProgressAdapter* adapter, double minValue, double maxValue)
    {
        System.Console.Out.WriteLine("progress range: " + minValue + " to " + maxValue);
    }

    internal static unsafe void DestroyProgressAdapter(Rentadex.BelriTia.Revit.ProgressAdapter* adapter)
    {
    }
}
