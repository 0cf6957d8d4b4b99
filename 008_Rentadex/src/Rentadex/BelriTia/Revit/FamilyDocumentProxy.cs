using Autodesk.Revit.DB;


namespace Rentadex.BelriTia.Revit;

public partial class FamilyDocumentProxy : DocumentProxy
{
	/// <summary>
	/// Stores nothing itself, and the DocumentProxy base keeps the root and document.
	/// </summary>
	public FamilyDocumentProxy(ScriptingRootProxy _scriptingRoot, Autodesk.Revit.DB.Document _document)
		: base(_scriptingRoot, _document)
	{
	}
}
