namespace Rentadex.BelriTia.Revit
{
    /// <summary>
    /// A GUI delayed task wrapper class for C++ interop.
    /// </summary>
    public abstract class GuiDelayedTask
    {
        /// <summary>
        /// Executes this gui delayed task instance.
        /// </summary>
        public abstract void Execute();
    }
}
