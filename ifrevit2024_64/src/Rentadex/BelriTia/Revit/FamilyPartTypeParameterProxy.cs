using Autodesk.Revit.DB;

namespace Rentadex.BelriTia.Revit;

/// <summary>
/// A family's part type (its FAMILY_CONTENT_PART_TYPE parameter), as an attribute.
/// </summary>
public class FamilyPartTypeParameterProxy : FamilyAttributeProxy
{
	public FamilyPartTypeParameterProxy(ScriptingRootProxy _scriptingRoot, Autodesk.Revit.DB.Document _document, Family _family)
		: base(_scriptingRoot, _document, _family)
	{
	}

	public override string GetName()
	{
		return "PartType";
	}

	public override object GetValue()
	{
		return ParameterUtils.GetIntParameterValue(document, family.get_Parameter(BuiltInParameter.FAMILY_CONTENT_PART_TYPE));
	}
}
