using Autodesk.Revit.DB;

namespace Rentadex.BelriTia.Revit;

/// <summary>
/// One built-in parameter of a family, as an attribute: its value as Revit shows it.
/// </summary>
public class FamilyParameterProxy : FamilyAttributeProxy
{
	private Parameter parameter;

	public FamilyParameterProxy(ScriptingRootProxy _scriptingRoot, Autodesk.Revit.DB.Document _document, Family _family, Parameter _parameter)
		: base(_scriptingRoot, _document, _family)
	{
		parameter = _parameter;
	}

	public override string GetName()
	{
		return parameter.Definition.Name;
	}

	public override object GetValue()
	{
		return ParameterUtils.GetTypedParameterValue(document, parameter);
	}
}
