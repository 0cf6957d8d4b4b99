using System;
using System.Windows.Input;

namespace Rentadex.BelriTia.AutoCad;

/// <summary>
/// The command every ribbon button and menu item carries: it hands each query and click on to the
/// plugin through its two events, with the clicked item as parameter.
/// </summary>
public class AutoCadPluginCommandHandler : ICommand
{
    public event AutoCadPluginCanExecuteEventHandler CanExecuteCommand;

    public event AutoCadPluginExecutedEventHandler ExecutedCommand;

    /// <summary>
    /// Never raised: the host asks CanExecute before every click.
    /// </summary>
    public event EventHandler CanExecuteChanged
    {
        add
        {
        }
        remove
        {
        }
    }

    public bool CanExecute(object parameter)
    {
        AutoCadPluginCanExecuteEventArgs e = new AutoCadPluginCanExecuteEventArgs(this, parameter);
        CanExecuteCommand?.Invoke(this, e);
        return e.CanExecute;
    }

    public void Execute(object parameter)
    {
        ExecutedCommand?.Invoke(this, new AutoCadPluginExecutedEventArgs(this, parameter));
    }
}
