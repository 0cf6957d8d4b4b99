/*
 * Base for proxies over one Revit document. It holds the scripting root and document that
 * subclasses pass on to the definition proxies they create. ListModelDefinitions builds the list
 * from the subclass's root definition and the document's families, and FindModelDefinition
 * searches whatever GetModelDefinitions returns by name.
 */
using System.Linq;
using Autodesk.Revit.DB;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Rentadex.BelriTia.Revit;

public abstract partial class DocumentProxy : ContextObject
{
	protected ScriptingRootProxy scriptingRoot;

	protected Autodesk.Revit.DB.Document document;

	public Autodesk.Revit.DB.Document RevitDocument => document;

	public abstract IEnumerable<string> GetAuxiliaryFileNames();

	public abstract ModelDefinitionProxy GetRootModelDefinition();

	public abstract ModelDefinitionProxy GetModelDefinitionByName(string name);

	public abstract IEnumerable<ModelDefinitionProxy> GetModelDefinitions();

	protected DocumentProxy(ScriptingRootProxy _scriptingRoot, Autodesk.Revit.DB.Document _document)
		: base(_scriptingRoot.Helper)
	{
		scriptingRoot = _scriptingRoot;
		document = _document;
	}

	/// <summary>
	/// The root definition, then one for each family loaded in the document.
	/// </summary>
	protected IEnumerable<ModelDefinitionProxy> ListModelDefinitions()
	{
		// The root comes from the subclass, so a project lists its project definition first and a
		// family document lists its own family first.
		List<ModelDefinitionProxy> definitions = new List<ModelDefinitionProxy> { GetRootModelDefinition() };
		// Each Family element found in the document becomes a new EmbeddedFamilyProxy, and the
		// list is rebuilt on every call.
		foreach (Family family in new FilteredElementCollector(document).OfClass(typeof(Family)))
		{
			definitions.Add(new EmbeddedFamilyProxy(scriptingRoot, document, family));
		}
		return definitions;
	}

	/// <summary>
	/// The definition of that name; null for an unknown name.
	/// </summary>
	protected ModelDefinitionProxy FindModelDefinition(string name)
	{
		// Goes through the virtual GetModelDefinitions and compares names exactly. When two
		// definitions share a name the first one wins, so the root comes before any family.
		return GetModelDefinitions().FirstOrDefault(definition => definition.GetName() == name);
	}
}
