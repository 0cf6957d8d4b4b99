using Autodesk.Revit.DB;

namespace Rentadex.BelriTia.Revit
{
    public partial class FamilyLoadOptionsKeepExisting : IFamilyLoadOptions
    {
    }
}
