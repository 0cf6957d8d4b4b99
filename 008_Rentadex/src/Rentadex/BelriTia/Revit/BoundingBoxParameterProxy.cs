using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;
using System.Runtime.CompilerServices;

namespace Rentadex.BelriTia.Revit;

/// <summary>
/// Base for attributes addressed by a name, which is stored without checks.
/// </summary>
public abstract class BoundingBoxParameterProxy : AttributeProxy
{
	protected string name;

	public BoundingBoxParameterProxy(ScriptingRootProxy _scriptingRoot, Autodesk.Revit.DB.Document _document, string _name)
		: base(_scriptingRoot, _document)
	{
		name = _name;
	}
}
