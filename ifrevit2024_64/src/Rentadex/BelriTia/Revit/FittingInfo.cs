namespace Rentadex.BelriTia.Revit
{
    /// <summary>
    /// The fitting a routing setup holds for one size key.
    /// </summary>
    public class FittingInfo
    {
    }
}
