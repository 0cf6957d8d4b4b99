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
            // line would throw. Without WPF itself (Mono) only this hook is lost.
            try
            {
                HookApplicationExit();
            }
            catch (System.IO.FileNotFoundException)
            {
            }
        }
        void HookApplicationExit()
        {
            Application.Current.Exit += new ExitEventHandler(this.OnExiting);
        }
        /// <summary>
        /// Creates the terminator once and registers its host events, which the host delivers
        /// only to registered ones.
        /// </summary>
        public static void InitInstance()
        {
            if (theOne == null)
            {
                theOne = new PluginTerminator();
                theOne.cadEvents.Register();
            }
        }
        /// <summary>
        /// Releases what the plug-in state set up: the configuration and the GUI handler.
        /// </summary>
        void OnTerminating()
        {
            Configuration.Teardown();
            GuiHandler.Teardown();
        }
        void OnExiting(object sender, ExitEventArgs e)
        {
            OnTerminating();
        }
    }
    #endregion
}
