/*
 * Abstract base for a deferred unit of work; subclasses supply Execute.
 */
namespace Rentadex.BelriTia.Revit
{
    public abstract class GuiDelayedTask
    {
        public abstract void Execute();
    }
}
