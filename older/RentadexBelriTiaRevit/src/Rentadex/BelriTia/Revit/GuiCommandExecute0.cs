/*
 * Ribbon command 0. Revit opens no transaction for it. The UI application is bound to
 * ApplicationContext while GuiManager runs command 0 and then its delayed tasks, and it is unbound
 * in finally. When nothing throws, the result is Succeeded.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace Rentadex.BelriTia.Revit
{
    [Transaction(TransactionMode.Manual)]
    public class GuiCommandExecute0 : IExternalCommand
    {
        public virtual Autodesk.Revit.UI.Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            ApplicationContext.BindContext(commandData.Application, true);
            try
            {
                GuiManager.Instance().ExecuteCommand(0);
                GuiManager.Instance().ExecuteDelayedTasks();
            }
            finally
            {
                ApplicationContext.BindContext(null, false);
            }
            return Autodesk.Revit.UI.Result.Succeeded;
        }
    }
}
