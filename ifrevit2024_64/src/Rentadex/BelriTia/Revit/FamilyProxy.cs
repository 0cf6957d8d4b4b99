/*
 * Presents a Revit family as a model definition, named after the family, whose representations are
 * its types. Where the types come from depends on the document: inside the family's own family
 * document they come from the family manager, elsewhere from the family's symbols. GetAttributes
 * routes through the invoke helper when called without a bound Revit context.
 */
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Rentadex.BelriTia.Revit;

public abstract class FamilyProxy : ModelDefinitionProxy
{
	protected Family family;

	public Family RevitFamily => family;

	[return: MarshalAs(UnmanagedType.U1)]
	public abstract bool IsEmbedded();

	public FamilyProxy(ScriptingRootProxy _scriptingRoot, Autodesk.Revit.DB.Document _document, Family _family)
		: base(_scriptingRoot, _document)
	{
		family = _family;
	}

	public override IList<AttributeProxy> GetAttributes()
	{
		try
		{
			// Without a bound Revit context, the same method runs again through Helper.Invoke,
			// which returns its list or throws the error that run stored.
			if (Helper.InvokeRequired)
			{
				return Helper.Invoke<IList<AttributeProxy>>(this, "GetAttributes");
			}
			// Four attribute proxies in a fixed order: category, part type, then two family
			// parameters read from the family element.
			return new List<AttributeProxy>
			{
				(AttributeProxy)new FamilyCategoryParameterProxy(scriptingRoot, document, family),
				(AttributeProxy)new FamilyPartTypeParameterProxy(scriptingRoot, document, family),
				(AttributeProxy)new FamilyParameterProxy(scriptingRoot, document, family, ((Element)family).get_Parameter((BuiltInParameter)(-1002502L))),
				(AttributeProxy)new FamilyParameterProxy(scriptingRoot, document, family, ((Element)family).get_Parameter((BuiltInParameter)(-1002503L)))
			};
		}
		catch (Exception error)
		{
			// Off context, the error came from Helper.Invoke and goes on to the caller. Inside
			// Execute it is stored in Helper.Error, which ends Invoke's wait so the error is
			// rethrown on the calling thread, and null is returned here.
			if (Helper.InvokeRequired)
			{
				throw error;
			}
			Helper.Error = error;
		}
		return null;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public override bool IsValid()
	{
		return family != null && family.IsValidObject;
	}

	public override string GetName()
	{
		return family.Name;
	}

	/// <summary>
	/// A family takes no attributes from the engine; null.
	/// </summary>
	public override AttributeProxy AddAttribute(string name, int attributeClass, int attributeType, object value, IDictionary<string, object> subKeyVals)
	{
		return null;
	}

	public override DocumentProxy GetDocument()
	{
		// The proxy type follows the document kind, not the family, so a family loaded into a
		// project reports a ProjectDocumentProxy.
		if (document.IsFamilyDocument)
		{
			return new FamilyDocumentProxy(scriptingRoot, document);
		}
		return new ProjectDocumentProxy(scriptingRoot, document);
	}

	public override string GetDefaultRepresentationName()
	{
		// A family without types has no default, so the name comes back null rather than throwing.
		return GetDefaultRepresentation()?.GetName();
	}

	public override ModelRepresentationProxy GetDefaultRepresentation()
	{
		return GetRepresentations().FirstOrDefault();
	}

	public override ModelRepresentationProxy GetRepresentationByName(string name)
	{
		// First exact name match among the types, or null.
		return GetRepresentations().FirstOrDefault(representation => representation.GetName() == name);
	}

	/// <summary>
	/// The family's types: in its own family document the family manager's types (the current one
	/// first), elsewhere its family symbols.
	/// </summary>
	public override IEnumerable<ModelRepresentationProxy> GetRepresentations()
	{
		List<ModelRepresentationProxy> representations = new List<ModelRepresentationProxy>();
		// Both checks are needed: a family document also lists nested families, and those do not
		// own the document, so their types come from their symbols.
		if (document.IsFamilyDocument && document.OwnerFamily == family)
		{
			// OrderBy on a bool sorts false first and keeps the rest in their order, so types A,
			// B, C with current B give B, A, C.
			foreach (FamilyType familyType in document.FamilyManager.Types.OrderBy(type => type != document.FamilyManager.CurrentType))
			{
				representations.Add(new FamilyTypeProxy(scriptingRoot, document, familyType));
			}
			return representations;
		}
		foreach (ElementId symbolId in family.GetFamilySymbolIds())
		{
			// Each symbol id is resolved in the same document and cast to FamilySymbol.
			representations.Add(new FamilySymbolProxy(scriptingRoot, document, (FamilySymbol)document.GetElement(symbolId)));
		}
		return representations;
	}
}
