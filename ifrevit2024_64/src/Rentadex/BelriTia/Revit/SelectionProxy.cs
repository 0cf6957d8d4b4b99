/*
 * Turns the user's current selection in the active Revit document into family instance proxies for
 * the engine.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using PSolCadProxies;
using System.Collections.Generic;
using System;

namespace Rentadex.BelriTia.Revit;

public class SelectionProxy : ContextObject
{
	private ModelRepresentationProxy context;

	private ContextObject @object;

	private ScriptingRootProxy scriptingRoot;

	public SelectionProxy(ScriptingRootProxy _scriptingRoot)
		: base(_scriptingRoot.Helper)
	{
		scriptingRoot = _scriptingRoot;
		GC.KeepAlive(this);
	}

	/// <summary>
	/// The family instances the user has selected in the active document.
	/// </summary>
	public IEnumerable<FamilyInstanceProxy> GetObjects()
	{
		UIDocument uiDocument = ApplicationContext.UIContext.ActiveUIDocument;
		List<FamilyInstanceProxy> objects = new List<FamilyInstanceProxy>();
		// The selection is read anew on each call. Elements that are not family instances are
		// skipped, so an empty or mixed selection gives an empty or shorter list.
		foreach (ElementId id in uiDocument.Selection.GetElementIds())
		{
			if (uiDocument.Document.GetElement(id) is FamilyInstance instance)
			{
				objects.Add(new FamilyInstanceProxy(scriptingRoot, uiDocument.Document, instance));
			}
		}
		return objects;
	}
}
