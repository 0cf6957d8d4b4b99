/*
 * Numeric content kinds, with zero reserved for Invalid.
 */
namespace Rentadex.BelriTia.Revit
{
    public enum CaxContentTypes : int
    {
        Invalid = 0,
        Instance = 1,
        Accessory = 2,
    };
}
