using Autodesk.Revit.DB;
using System.Collections.Generic;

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

	/// <summary>
	/// The family the document defines.
	/// </summary>
	public override ModelDefinitionProxy GetRootModelDefinition()
	{
		return new EmbeddedFamilyProxy(scriptingRoot, document, document.OwnerFamily);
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
