namespace Rentadex.BelriTia.Revit
{
    /// <summary>
    /// Base of the builders of one kind of fitting family; a subclass stands for its fitting kind.
    /// </summary>
    public abstract class FittingFamilyBuilder
    {
    }
}
