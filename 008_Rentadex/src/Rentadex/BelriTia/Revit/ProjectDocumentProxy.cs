using Autodesk.Revit.DB;
using System.Runtime.CompilerServices;

namespace Rentadex.BelriTia.Revit;

public partial class ProjectDocumentProxy : DocumentProxy
{
	/// <summary>
	/// Root and document pass unchanged to the DocumentProxy base.
	/// </summary>
	public ProjectDocumentProxy(ScriptingRootProxy _scriptingRoot, Autodesk.Revit.DB.Document _document)
		: base(_scriptingRoot, _document)
	{
	}
}
