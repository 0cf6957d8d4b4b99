using Autodesk.Revit.DB;
using System.Runtime.CompilerServices;

namespace Rentadex.BelriTia.Revit;

public partial class FamilySymbolProxy : ModelRepresentationProxy
{
	private FamilySymbol familySymbol;

	public FamilySymbolProxy(ScriptingRootProxy _scriptingRoot, Autodesk.Revit.DB.Document _document, FamilySymbol _familySymbol)
		: base(_scriptingRoot, _document)
	{
		// Stored as given, without a null check.
		familySymbol = _familySymbol;
	}
}
