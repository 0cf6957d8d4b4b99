/*
 * Owns a pointer to the native add-in and turns its flat entry lists into trees for the menu and
 * ribbon. It also maps each entry's DisplayText to its node, so a clicked label can be resolved to
 * the CommandKey the add-in runs. Initialize creates the add-in and records whether it loaded;
 * Terminate stops and releases it and clears the map, after which Initialize creates a new one.
 * While the pointer is null the display and command queries answer false or do nothing.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Rentadex.BelriTia.AutoCad;

public partial class AutoCadWrapperNet : IAutoCadWrapperNet, IDisposable
{
    private unsafe IAutoCadPlugin* psolAddin;

    private bool initialized;

    private IAutoCadUIEntryWrapper root;

    /// <summary>
    /// Filled by GetUIElements and cleared only by DisposeManaged, so the menu and ribbon trees
    /// share it; if both list a label such as "Open", the node added last wins.
    /// </summary>
    private IDictionary<string, IAutoCadUIEntryWrapper> entriesByText;

    /// <summary>
    /// With disposing true only the map and root are cleared; with false only the native add-in is
    /// released.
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
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }

    public unsafe AutoCadWrapperNet()
    {
        entriesByText = new Dictionary<string, IAutoCadUIEntryWrapper>();
        psolAddin = null;
    }

    public virtual bool Initialized
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            return initialized;
        }
    }

    public virtual unsafe bool DisplayAppMenu
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            return psolAddin != null && Module1.DisplayAppMenu(psolAddin);
        }
    }

    public virtual unsafe bool DisplayRibbon
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            return psolAddin != null && Module1.DisplayRibbon(psolAddin);
        }
    }

    /// <summary>
    /// Creates the native add-in once and initialises it; Initialized tells whether it loaded.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual unsafe bool Initialize()
    {
        if (psolAddin == null)
        {
            psolAddin = Module1.CreateAutoCadPlugin();
        }

        // Runs on every call, so a second Initialize re-initializes the add-in that already
        // exists.
        initialized = Module1.InitializeAutoCadPlugin(psolAddin);
        return initialized;
    }

    /// <summary>
    /// Terminates and releases the native add-in; with none left the call does nothing.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual unsafe bool Terminate()
    {
        if (psolAddin == null)
        {
            return false;
        }

        // Termination comes before release; its result is returned, while release and clearing
        // follow regardless.
        bool result = Module1.TerminateAutoCadPlugin(psolAddin);
        DisposeNative();
        DisposeManaged();
        initialized = false;
        return result;
    }

    /// <summary>
    /// Builds the entry tree of a context from the native add-in's entries: each hangs under the
    /// entry its ParentString names, else under the root, and is registered by its DisplayText,
    /// the label that ribbon and menu show and send back when clicked.
    /// </summary>
    public virtual unsafe IAutoCadUIEntryWrapper GetUIElements(string context)
    {
        // Each call starts a new root named after the context; with no add-in that root stays
        // childless.
        root = new AutoCadUIEntryWrapper(context);
        if (psolAddin == null)
        {
            return root;
        }

        foreach (AutoCadPluginEntry entry in Module1.GetUIEntries(psolAddin, context))
        {
            IAutoCadUIEntryWrapper item = new AutoCadUIEntryWrapper();
            item.DisplayText = entry.DisplayText;
            item.DisplayShortText = entry.DisplayShortText;
            item.HelpText = entry.HelpText;
            item.Command = entry.Command;
            item.HasSeparator = entry.HasSeparator;
            item.CommandKey = entry.CommandKey;
            item.ParentString = entry.ParentString;
            // A parent must be registered before its child. Example: "File" with a ParentString
            // that matches nothing, then "Open" with ParentString "File", gives root, File, Open;
            // in the opposite order both hang under root. A null ParentString makes TryGetValue
            // throw.
            if (!entriesByText.TryGetValue(entry.ParentString, out IAutoCadUIEntryWrapper parent))
            {
                parent = root;
            }

            item.Parent = parent;
            parent.Children.Add(item);
            // The indexer, unlike Add, overwrites a repeated label instead of throwing.
            entriesByText[item.DisplayText] = item;
        }

        return root;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual unsafe bool CanExecuteCommand(int nr)
    {
        return psolAddin != null && Module1.CanExecuteCommand(psolAddin, nr);
    }

    public virtual unsafe void ExecuteCommand(int nr)
    {
        if (psolAddin != null)
        {
            Module1.ExecuteCommand(psolAddin, nr);
        }
    }

    /// <summary>
    /// A label with no entry cannot execute.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool CanExecuteCommand(string command, object parameter)
    {
        return command != null && entriesByText.TryGetValue(command, out IAutoCadUIEntryWrapper entry) && CanExecuteCommand(entry.CommandKey);
    }

    public virtual void ExecuteCommand(string command, object parameter)
    {
        // Null or unknown labels are ignored.
        if (command != null && entriesByText.TryGetValue(command, out IAutoCadUIEntryWrapper entry))
        {
            ExecuteCommand(entry.CommandKey);
        }
    }

    private void DisposeManaged()
    {
        entriesByText.Clear();
        root = null;
    }

    private unsafe void DisposeNative()
    {
        if (psolAddin != null)
        {
            Module1.ReleaseAutoCadPlugin(psolAddin);
            psolAddin = null;
        }
    }
}
