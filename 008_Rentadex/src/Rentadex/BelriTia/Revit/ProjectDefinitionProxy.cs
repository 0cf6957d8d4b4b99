using Autodesk.Revit.DB;
using System.Runtime.CompilerServices;

namespace Rentadex.BelriTia.Revit;

public partial class ProjectDefinitionProxy : ModelDefinitionProxy
{
	/// <summary>
	/// Unlike FamilyProxy this takes no Family, so only the root and document reach the base.
	/// </summary>
	public ProjectDefinitionProxy(ScriptingRootProxy _scriptingRoot, Autodesk.Revit.DB.Document _document)
		: base(_scriptingRoot, _document)
	{
	}
}
