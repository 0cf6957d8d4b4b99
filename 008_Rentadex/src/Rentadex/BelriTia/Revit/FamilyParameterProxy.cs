using Autodesk.Revit.DB;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Rentadex.BelriTia.Revit;

/// <summary>
/// One built-in parameter of a family, as an attribute: its value as Revit shows it.
/// </summary>
public class FamilyParameterProxy : AttributeProxy
{
	private Family family;

	private Parameter parameter;

	public FamilyParameterProxy(ScriptingRootProxy _scriptingRoot, Autodesk.Revit.DB.Document _document, Family _family, Parameter _parameter)
		: base(_scriptingRoot, _document)
	{
		family = _family;
		parameter = _parameter;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public override bool IsValid()
	{
		return family != null && family.IsValidObject;
	}

	public override IList<AttributeProxy> GetAttributes()
	{
		return new List<AttributeProxy>();
	}

	public override int GetAttributeType()
	{
		return 0;
	}

	public override int GetAttributeClass()
	{
		return 0;
	}

	public override string GetName()
	{
		return parameter.Definition.Name;
	}

	public override object GetValue()
	{
		return ParameterUtils.GetTypedParameterValue(document, parameter);
	}

	/// <summary>
	/// The attribute is read-only: 0, nothing changed.
	/// </summary>
	public override int SetValue(object value)
	{
		return 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public override bool IsReadOnly()
	{
		return true;
	}
}
