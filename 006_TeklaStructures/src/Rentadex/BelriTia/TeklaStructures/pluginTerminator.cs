using System.Windows;

namespace Rentadex.BelriTia.TeklaStructures
{
    #region GlobalApplicationEvents

    public partial class PluginTerminator
    {
        Tekla.Structures.Model.Events cadEvents;
        static PluginTerminator theOne = null;
        PluginTerminator()
        {
            cadEvents = new Tekla.Structures.Model.Events();
            // Both the host exit and the WPF application exit are hooked so cleanup runs whichever
            // one ends first.
            cadEvents.TeklaStructuresExit += new Tekla.Structures.Model.Events.TeklaStructuresExitDelegate(OnTerminating);
            // Needs a running WPF Application; Application.Current is null without one and this
            // line would throw.
            Application.Current.Exit += new ExitEventHandler(this.OnExiting);
        }
    }
    #endregion
}
