/*
 * Exposes a family's category name as a read-only attribute named Category.
 */
using Autodesk.Revit.DB;

namespace Rentadex.BelriTia.Revit;

/// <summary>
/// A family's category, as an attribute.
/// </summary>
public class FamilyCategoryParameterProxy : FamilyAttributeProxy
{
	public FamilyCategoryParameterProxy(ScriptingRootProxy _scriptingRoot, Autodesk.Revit.DB.Document _document, Family _family)
		: base(_scriptingRoot, _document, _family)
	{
	}

	public override string GetName()
	{
		return "Category";
	}

	public override object GetValue()
	{
		// A family without a category yields an empty string, not null.
		return family.FamilyCategory?.Name ?? string.Empty;
	}
}
