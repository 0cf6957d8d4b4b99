/*
 * Wraps one family instance together with its document and scripting root, exposing both Revit
 * objects read-only; representation and selection proxies create it for the instances they list.
 */
using Autodesk.Revit.DB;

namespace Rentadex.BelriTia.Revit;

public partial class FamilyInstanceProxy : ContextObject
{
	private ScriptingRootProxy scriptingRoot;

	private Autodesk.Revit.DB.Document document;

	private FamilyInstance familyInstance;

	public Autodesk.Revit.DB.Document RevitDocument => document;

	public FamilyInstance RevitFamilyInstance => familyInstance;

	public FamilyInstanceProxy(ScriptingRootProxy _scriptingRoot, Autodesk.Revit.DB.Document _document, FamilyInstance _familyInstance)
		: base(_scriptingRoot.Helper)
	{
		scriptingRoot = _scriptingRoot;
		document = _document;
		familyInstance = _familyInstance;
	}
}
