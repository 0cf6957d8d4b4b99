/*
 * Presents a project document as a model definition named by the document title, with exactly one
 * representation: a ProjectRepresentationProxy over the same document. It has no attributes and
 * accepts none, and its document proxy is always a ProjectDocumentProxy.
 */
using System.Runtime.InteropServices;
using System.Linq;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using System.Runtime.CompilerServices;

namespace Rentadex.BelriTia.Revit;

public partial class ProjectDefinitionProxy : ModelDefinitionProxy
{
	public ProjectDefinitionProxy(ScriptingRootProxy _scriptingRoot, Autodesk.Revit.DB.Document _document)
		: base(_scriptingRoot, _document)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public override bool IsValid()
	{
		// Valid as long as a document was given; the document's own state is not checked.
		return document != null;
	}

	public override string GetName()
	{
		return document.Title;
	}

	/// <summary>
	/// The project has no attributes of its own for the engine.
	/// </summary>
	public override IList<AttributeProxy> GetAttributes()
	{
		return new List<AttributeProxy>();
	}

	/// <summary>
	/// The project takes no attributes from the engine; null.
	/// </summary>
	public override AttributeProxy AddAttribute(string name, int attributeClass, int attributeType, object value, IDictionary<string, object> subKeyVals)
	{
		return null;
	}

	public override DocumentProxy GetDocument()
	{
		return new ProjectDocumentProxy(scriptingRoot, document);
	}

	public override string GetDefaultRepresentationName()
	{
		// GetDefaultRepresentation always returns a new proxy, so this never meets null and also
		// gives the document title.
		return GetDefaultRepresentation().GetName();
	}

	/// <summary>
	/// The project has one representation, itself.
	/// </summary>
	public override ModelRepresentationProxy GetDefaultRepresentation()
	{
		return new ProjectRepresentationProxy(scriptingRoot, document);
	}

	public override ModelRepresentationProxy GetRepresentationByName(string name)
	{
		// There is only one candidate, so the result is either that proxy, when the title matches,
		// or null.
		return GetRepresentations().FirstOrDefault(representation => representation.GetName() == name);
	}

	public override IEnumerable<ModelRepresentationProxy> GetRepresentations()
	{
		// A one-item list holding a fresh proxy on each call.
		return new List<ModelRepresentationProxy> { GetDefaultRepresentation() };
	}
}
