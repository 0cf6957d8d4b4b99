// Stand-in for namespaces of Revit's API that the add-in imports and takes nothing from: each holds one empty type so
// that the namespace exists.
namespace Autodesk.Revit.DB.Architecture
{
    public class Room
    {
    }
}

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public class Schema
    {
    }
}
