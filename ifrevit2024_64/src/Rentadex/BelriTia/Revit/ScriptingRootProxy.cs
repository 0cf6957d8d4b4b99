namespace Rentadex.BelriTia.Revit;

/// <summary>
/// The scripting root: the object every command and proxy is created with.
/// </summary>
public class ScriptingRootProxy : ContextObject
{
	public ScriptingRootProxy(InvokeHelper _helper)
		: base(_helper)
	{
	}

	/// <summary>
	/// The document of Revit's active view: a family document or a project.
	/// </summary>
	public DocumentProxy GetActiveDocument()
	{
		Autodesk.Revit.DB.Document document = ApplicationContext.UIContext.ActiveUIDocument.Document;
		if (document.IsFamilyDocument)
		{
			return new FamilyDocumentProxy(this, document);
		}
		return new ProjectDocumentProxy(this, document);
	}
}
