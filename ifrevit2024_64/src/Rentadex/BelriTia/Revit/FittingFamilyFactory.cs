namespace Rentadex.BelriTia.Revit
{
    /// <summary>
    /// Base of the factories of the fitting families of one routing system (pipe, duct, conduit).
    /// </summary>
    public abstract class FittingFamilyFactory
    {
    }
}
