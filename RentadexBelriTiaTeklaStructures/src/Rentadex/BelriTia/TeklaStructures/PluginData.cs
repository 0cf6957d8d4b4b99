/*
 * Holds the plug-in's one stored value, a double that the host keeps under the field name P1.
 */
using Tekla.Structures.Dialog;
using Tekla.Structures.Dialog.UIControls;
using Tekla.Structures.Plugins;

namespace Rentadex.BelriTia.TeklaStructures
{
    public class PluginData
    {
        #region Fields
        
        [Tekla.Structures.Plugins.StructuresField("P1")]
        public double Parameter1;
        #endregion
    }
}
