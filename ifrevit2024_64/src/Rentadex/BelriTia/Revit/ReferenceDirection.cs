/*
 * Axis selector where each integer value names one coordinate axis, X through Z.
 */
namespace Rentadex.BelriTia.Revit
{
    public enum ReferenceDirection : int
    {
        XAxis = 0,
        YAxis = 1,
        ZAxis = 2,
    };
}
