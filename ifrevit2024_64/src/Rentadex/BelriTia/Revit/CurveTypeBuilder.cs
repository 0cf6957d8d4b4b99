namespace Rentadex.BelriTia.Revit
{
    /// <summary>
    /// Base of the builders of one MEP curve type (pipe, duct, conduit).
    /// </summary>
    public abstract class CurveTypeBuilder
    {
    }
}
