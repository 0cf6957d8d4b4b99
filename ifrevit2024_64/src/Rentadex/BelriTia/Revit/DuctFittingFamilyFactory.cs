/*
 * Adds nothing to FittingFamilyFactory; every member comes from the base class.
 */
namespace Rentadex.BelriTia.Revit
{
    public class DuctFittingFamilyFactory : FittingFamilyFactory
    {
    }
}
