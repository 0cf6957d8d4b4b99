using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Rentadex.BelriTia.AutoCad;

public partial class AutoCadWrapperNet : IAutoCadWrapperNet, System.IDisposable
{
    private unsafe IAutoCadPlugin* psolAddin;

    private bool initialized;

    private IAutoCadUIEntryWrapper root;

    private IDictionary<string, IAutoCadUIEntryWrapper> dict;

    /// <summary>
    /// An explicit Dispose releases the managed state only; the finalizer path releases the native
    /// state only.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            DisposeManaged();
        }
        else
        {
            DisposeNative();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        // The finalizer is suppressed after an explicit dispose, so the native branch never runs
        // in that case.
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
}
