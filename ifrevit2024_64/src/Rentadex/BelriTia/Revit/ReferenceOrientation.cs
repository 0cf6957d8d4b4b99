/*
 * Two-state flag telling whether a reference is aligned or not.
 */
namespace Rentadex.BelriTia.Revit
{
    public enum ReferenceOrientation : int
    {
        Aligned = 0,
        Unaligned = 1,
    };
}
