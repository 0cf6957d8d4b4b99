/*
 * Adds nothing to FittingFamilyBuilder; every member comes from the base class.
 */
namespace Rentadex.BelriTia.Revit
{
    public class UnionFittingFamilyBuilder : FittingFamilyBuilder
    {
    }
}
