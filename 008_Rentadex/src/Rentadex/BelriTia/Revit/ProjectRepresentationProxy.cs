using Autodesk.Revit.DB;
using System.Runtime.CompilerServices;

namespace Rentadex.BelriTia.Revit;

public partial class ProjectRepresentationProxy : ModelRepresentationProxy
{
	/// <summary>
	/// Unlike FamilyTypeProxy this holds no type object, only the root and document.
	/// </summary>
	public ProjectRepresentationProxy(ScriptingRootProxy _scriptingRoot, Autodesk.Revit.DB.Document _document)
		: base(_scriptingRoot, _document)
	{
	}
}
