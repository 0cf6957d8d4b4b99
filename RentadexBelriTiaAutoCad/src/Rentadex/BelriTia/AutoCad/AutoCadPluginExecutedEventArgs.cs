/*
 * Read-only pair of a command and its parameter; AutoCadPluginNet's execute handler reads the
 * parameter to run the command.
 */
using System.Windows.Input;

namespace Rentadex.BelriTia.AutoCad;

public class AutoCadPluginExecutedEventArgs : System.EventArgs
{
    private object parameter;

    public AutoCadPluginExecutedEventArgs(ICommand command, object parameter)
    {
        this.Command = command;
        this.parameter = parameter;
    }

    public ICommand Command { get; }

    public object Parameter => parameter;
}
