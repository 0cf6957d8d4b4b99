/*
 * AutoCAD extension application that, only inside a process whose name contains "acad", claims the
 * single-instance slot and wires a command handler's can-execute and execute events to itself.
 * Initialize calls Start, which creates and initializes the AutoCadWrapperNet. Start then creates
 * the menu and ribbon interfaces, as the wrapper's DisplayAppMenu and DisplayRibbon ask, and gives
 * each this plugin to read entry trees and the command handler from. Terminate, also reached on
 * host quit and from Dispose, calls End, which tears down menu, ribbon and wrapper. Outside such a
 * process Initialize, Terminate and Dispose do nothing.
 */
using System;
using System.Diagnostics;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Runtime;
using Autodesk.Windows;
using Exception = System.Exception;

namespace Rentadex.BelriTia.AutoCad;

public partial class AutoCadPluginNet : IExtensionApplication, IAutoCadInterfaceNet, IDisposable
{
    /// <summary>
    /// Set by the constructor inside acad and cleared by ReleasePlugin, FinalizePlugin and Dispose;
    /// while it is set, a further instance in that process throws.
    /// </summary>
    private static IAutoCadInterfaceNet theOneAndOnly;

    private IAutoCadUserInterfaceNet ribbon;

    private IAutoCadUserInterfaceNet menu;

    private IAutoCadWrapperNet wrapper;

    private bool initialized;

    private bool inAcadExe;

    /// <summary>
    /// Asks the active document's editor for a command name and only echoes it back, and only when
    /// the prompt ends with OK.
    /// </summary>
    [CommandMethod("RentadexCommand")]
    public static void RentadexCommand()
    {
        Editor editor = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
        PromptResult promptResult = editor.GetString("Enter Command Name: ");
        if (promptResult.Status == PromptStatus.OK)
        {
            editor.WriteMessage("Process Command: " + promptResult.StringResult);
        }
    }

    public AutoCadPluginNet()
    {
        // Contains is case-sensitive: "acad" or "acadlt" match, "ACAD" would not.
        if (!Process.GetCurrentProcess().ProcessName.Contains("acad"))
        {
            inAcadExe = false;
            return;
        }

        inAcadExe = true;
        if (theOneAndOnly != null)
        {
            throw new Exception("Plugin may only exist once!");
        }

        theOneAndOnly = this;
        wrapper = null;
        ribbon = null;
        menu = null;
        commandHandler = new AutoCadPluginCommandHandler();
        commandHandler.CanExecuteCommand += OnCanExecuteCommand;
        commandHandler.ExecutedCommand += OnExecuteCommand;
        GC.KeepAlive(this);
    }

    private void ReleasePlugin()
    {
        if (inAcadExe)
        {
            Terminate();
            theOneAndOnly = null;
        }
    }

    private void FinalizePlugin()
    {
        if (inAcadExe)
        {
            Terminate();
            theOneAndOnly = null;
        }
    }

    public virtual void Initialize()
    {
        if (inAcadExe)
        {
            Start();
            // Subscribed after Start, so quitting the host runs OnTerminating and through it
            // Terminate and End.
            Autodesk.AutoCAD.ApplicationServices.Core.Application.QuitWillStart += OnTerminating;
            GC.KeepAlive(this);
        }
    }

    public virtual void Terminate()
    {
        if (inAcadExe)
        {
            End();
        }
    }

    public virtual void Start()
    {
        // A failed wrapper start leaves initialized false, so a later call tries again with the
        // existing wrapper.
        if (initialized)
        {
            return;
        }

        if (wrapper == null)
        {
            wrapper = new AutoCadWrapperNet();
        }

        if (!wrapper.Initialized)
        {
            wrapper.Initialize();
        }

        if (!wrapper.Initialized)
        {
            initialized = false;
            return;
        }

        // Existing interfaces are reused and initialized only if they are not already, so a retry
        // after a partial start does not duplicate them.
        if (wrapper != null && wrapper.DisplayAppMenu)
        {
            if (menu == null)
            {
                menu = AutoCadUserInterfaceFactory.CreateUserInterface("Menu");
            }

            if (!menu.Initialized)
            {
                menu.Initialize(this);
            }
        }

        if (wrapper != null && wrapper.DisplayRibbon)
        {
            if (ribbon == null)
            {
                ribbon = AutoCadUserInterfaceFactory.CreateUserInterface("Ribbon");
            }

            if (!ribbon.Initialized)
            {
                ribbon.Initialize(this);
            }
        }

        initialized = true;
    }

    /// <summary>
    /// Tears down menu, ribbon, then wrapper and nulls each one, so a second call finds nothing to
    /// do and a later Start builds them anew.
    /// </summary>
    public virtual void End()
    {
        if (menu != null)
        {
            menu.Terminate();
            menu = null;
        }

        if (ribbon != null)
        {
            ribbon.Terminate();
            ribbon = null;
        }

        if (wrapper != null)
        {
            wrapper.Terminate();
            wrapper = null;
        }

        initialized = false;
    }

    /// <summary>
    /// Index-based commands go straight to the wrapper; with no wrapper nothing runs and
    /// CanExecuteCommand answers false.
    /// </summary>
    public virtual void ExecuteCommand(int nr)
    {
        if (wrapper != null)
        {
            wrapper.ExecuteCommand(nr);
            GC.KeepAlive(this);
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool CanExecuteCommand(int nr)
    {
        if (wrapper != null)
        {
            bool result = wrapper.CanExecuteCommand(nr);
            GC.KeepAlive(this);
            return result;
        }

        return false;
    }

    private void OnTerminating(object sender, System.EventArgs e)
    {
        Terminate();
    }

    /// <summary>
    /// Rebuilds the ribbon by terminating it and initializing it again with this plugin.
    /// </summary>
    private void OnStyleChanged(string style)
    {
        if (ribbon != null)
        {
            ribbon.Terminate();
            ribbon.Initialize(this);
        }
    }

    private void OnCanExecuteCommand(object sender, AutoCadPluginCanExecuteEventArgs e)
    {
        // The parameter must be a RibbonItem; any other type throws InvalidCastException here.
        // The item's Text is passed on as the command name, together with the item itself.
        e.CanExecute = CanExecuteCommand(((RibbonItem)e.Parameter).Text, e.Parameter);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// The ribbon item's Text is the key the wrapper looks up among entry labels, so it must equal
    /// some entry's DisplayText or the click does nothing.
    /// </summary>
    private void OnExecuteCommand(object sender, AutoCadPluginExecutedEventArgs e)
    {
        ExecuteCommand(((RibbonItem)e.Parameter).Text, e.Parameter);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// Both branches do the same: inside acad, terminate and free the single-instance slot.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            if (inAcadExe)
            {
                Terminate();
                theOneAndOnly = null;
            }
        }
        else
        {
            if (inAcadExe)
            {
                Terminate();
                theOneAndOnly = null;
            }
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// Null outside acad, so CommandHandler hands the UI null there.
    /// </summary>
    private AutoCadPluginCommandHandler commandHandler;

    public virtual bool Initialized
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            return initialized;
        }
    }

    public virtual System.Windows.Input.ICommand CommandHandler => commandHandler;

    public virtual void ExecuteCommand(string command, object parameter)
    {
        if (wrapper != null)
        {
            wrapper.ExecuteCommand(command, parameter);
            GC.KeepAlive(this);
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool CanExecuteCommand(string command, object parameter)
    {
        if (wrapper != null)
        {
            bool result = wrapper.CanExecuteCommand(command, parameter);
            GC.KeepAlive(this);
            return result;
        }

        return false;
    }

    /// <summary>
    /// Null when there is no wrapper, as before Start or after End.
    /// </summary>
    public virtual IAutoCadUIEntryWrapper GetUIElements(string context)
    {
        return wrapper?.GetUIElements(context);
    }
}
