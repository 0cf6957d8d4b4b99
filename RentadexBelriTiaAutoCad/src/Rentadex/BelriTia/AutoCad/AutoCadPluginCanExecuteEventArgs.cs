/*
 * Carries a command and its parameter to a can-execute handler and brings the answer back in
 * CanExecute. CanExecute starts false, so a handler that sets nothing leaves the command unable to
 * run.
 */
using System.Runtime.InteropServices;
using System.Windows.Input;

namespace Rentadex.BelriTia.AutoCad;

public class AutoCadPluginCanExecuteEventArgs : System.EventArgs
{
    private object parameter;

    private bool canExecute;

    public AutoCadPluginCanExecuteEventArgs(ICommand command, object parameter)
    {
        this.Command = command;
        this.parameter = parameter;
        canExecute = false;
    }

    public ICommand Command { get; }

    public object Parameter => parameter;

    public bool CanExecute
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            return canExecute;
        }
        [param: MarshalAs(UnmanagedType.U1)]
        set
        {
            canExecute = value;
        }
    }
}
