using Autodesk.Revit.DB;
using System.Collections.Generic;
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

	/// <summary>
	/// The project itself.
	/// </summary>
	public override ModelDefinitionProxy GetRootModelDefinition()
	{
		return new ProjectDefinitionProxy(scriptingRoot, document);
	}

	/// <summary>
	/// Definitions by name; null for an unknown name.
	/// </summary>
	public override ModelDefinitionProxy GetModelDefinitionByName(string name)
	{
		return FindModelDefinition(name);
	}

	/// <summary>
	/// The root definition, then one for each family loaded in the document.
	/// </summary>
	public override IEnumerable<ModelDefinitionProxy> GetModelDefinitions()
	{
		return ListModelDefinitions();
	}

	/// <summary>
	/// The document has no files beside it.
	/// </summary>
	public override IEnumerable<string> GetAuxiliaryFileNames()
	{
		return new List<string>();
	}
}
