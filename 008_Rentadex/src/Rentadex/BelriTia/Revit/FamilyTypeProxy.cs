using Autodesk.Revit.DB;
using System.Runtime.CompilerServices;

namespace Rentadex.BelriTia.Revit;

public partial class FamilyTypeProxy : ModelRepresentationProxy
{
	private FamilyType familyType;

	/// <summary>
	/// Returns the stored FamilyType as it is, which is null if the constructor got null.
	/// </summary>
	public FamilyType RevitFamilyType => familyType;

	public FamilyTypeProxy(ScriptingRootProxy _scriptingRoot, Autodesk.Revit.DB.Document _document, FamilyType _familyType)
		: base(_scriptingRoot, _document)
	{
		familyType = _familyType;
	}
}
