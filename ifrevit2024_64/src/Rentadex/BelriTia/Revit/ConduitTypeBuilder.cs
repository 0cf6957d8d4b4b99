/*
 * Adds nothing to CurveTypeBuilder; every member comes from the base class.
 */
namespace Rentadex.BelriTia.Revit
{
    public class ConduitTypeBuilder : CurveTypeBuilder
    {
    }
}
