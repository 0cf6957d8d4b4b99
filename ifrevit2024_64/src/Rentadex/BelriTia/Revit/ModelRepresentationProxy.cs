/*
 * Abstract base for a representation of a definition: the project itself, a family symbol, or a
 * family type in its own family document, as the shown subclasses use it. Besides the contract, it
 * gives subclasses three helpers. ListFeatures wraps the document's family instances that a filter
 * accepts. FindFeature searches the subclass's GetFeatures by instance name. Export hands the
 * whole document to FileExportUtils.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Rentadex.BelriTia.Revit;

public abstract partial class ModelRepresentationProxy : ContextObject
{
	protected ScriptingRootProxy scriptingRoot;

	protected Autodesk.Revit.DB.Document document;

	public Autodesk.Revit.DB.Document RevitDocument => document;

	[return: MarshalAs(UnmanagedType.U1)]
	public abstract bool IsValid();

	public abstract string GetName();

	public abstract IEnumerable<AttributeProxy> GetAttributes();

	public abstract ModelDefinitionProxy GetOwner();

	/// <summary>
	/// The shown subclasses return 0 for the project, 1 for a family symbol and 2 for a family
	/// type.
	/// </summary>
	public abstract int GetRepresentationType();

	public abstract string GetFamilyTableMemberName();

	public abstract FamilyInstanceProxy GetFeatureByName(string name);

	public abstract IEnumerable<FamilyInstanceProxy> GetFeatures();

	public abstract IEnumerable<FamilyInstanceProxy> GetComponents();

	[return: MarshalAs(UnmanagedType.U1)]
	public abstract bool CanExportToFormat(string format);

	public abstract int ExportToFile(string fileName, string format, Dictionary<string, string> @params);

	protected ModelRepresentationProxy(ScriptingRootProxy _scriptingRoot, Autodesk.Revit.DB.Document _document)
		: base(_scriptingRoot.Helper)
	{
		scriptingRoot = _scriptingRoot;
		document = _document;
	}

	/// <summary>
	/// The family instances of the document that the filter takes, as features.
	/// </summary>
	protected IEnumerable<FamilyInstanceProxy> ListFeatures(Func<FamilyInstance, bool> takes)
	{
		List<FamilyInstanceProxy> features = new List<FamilyInstanceProxy>();
		// Scans every family instance in the document, not only those of one owner; a symbol proxy
		// narrows the result with its filter.
		foreach (FamilyInstance instance in new FilteredElementCollector(document).OfClass(typeof(FamilyInstance)))
		{
			if (takes(instance))
			{
				features.Add(new FamilyInstanceProxy(scriptingRoot, document, instance));
			}
		}
		// A new list on each call, filled with new proxies.
		return features;
	}

	/// <summary>
	/// The feature of that name; null for an unknown name.
	/// </summary>
	protected FamilyInstanceProxy FindFeature(string name)
	{
		// Exact, first-match comparison on the Revit instance name. It goes through the virtual
		// GetFeatures so the subclass's filter applies.
		return GetFeatures().FirstOrDefault(feature => feature.RevitFamilyInstance.Name == name);
	}

	/// <summary>
	/// The document exported through the first exporter that supports the format: 1, or 0 when
	/// none does.
	/// </summary>
	protected int Export(string fileName, string format, Dictionary<string, string> @params)
	{
		// The whole document is exported, whichever representation asks, so all representations of
		// one document export from the same model.
		return FileExportUtils.Export(document, fileName, format, @params) ? 1 : 0;
	}
}
