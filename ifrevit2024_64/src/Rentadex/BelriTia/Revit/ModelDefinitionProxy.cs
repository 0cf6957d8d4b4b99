/*
 * Abstract base for a model definition, a project or a family in the shown subclasses, with the
 * contract the engine calls: validity, name, attributes, owning document and representations. It
 * keeps the scripting root and Revit document that subclasses hand on to the proxies they create,
 * and takes its invoke helper from the scripting root.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.UI;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Rentadex.BelriTia.Revit;

public abstract partial class ModelDefinitionProxy : ContextObject
{
	protected ScriptingRootProxy scriptingRoot;

	/// <summary>
	/// Protected so subclasses pass this same document to every child proxy, keeping definitions
	/// and representations tied to one document.
	/// </summary>
	protected Autodesk.Revit.DB.Document document;

	public Autodesk.Revit.DB.Document RevitDocument => document;

	[return: MarshalAs(UnmanagedType.U1)]
	public abstract bool IsValid();

	public abstract string GetName();

	public abstract IList<AttributeProxy> GetAttributes();

	public abstract AttributeProxy AddAttribute(string name, int attributeClass, int attributeType, object value, IDictionary<string, object> subKeyVals);

	public abstract DocumentProxy GetDocument();

	public abstract string GetDefaultRepresentationName();

	public abstract ModelRepresentationProxy GetDefaultRepresentation();

	public abstract ModelRepresentationProxy GetRepresentationByName(string name);

	public abstract IEnumerable<ModelRepresentationProxy> GetRepresentations();

	protected ModelDefinitionProxy(ScriptingRootProxy _scriptingRoot, Autodesk.Revit.DB.Document _document)
		: base(_scriptingRoot.Helper)
	{
		scriptingRoot = _scriptingRoot;
		document = _document;
	}
}
