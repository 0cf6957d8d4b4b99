using Autodesk.Revit.DB;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Rentadex.BelriTia.Revit;

/// <summary>
/// A family's part type (its FAMILY_CONTENT_PART_TYPE parameter), as an attribute.
/// </summary>
public class FamilyPartTypeParameterProxy : AttributeProxy
{
	private Family family;

	public FamilyPartTypeParameterProxy(ScriptingRootProxy _scriptingRoot, Autodesk.Revit.DB.Document _document, Family _family)
		: base(_scriptingRoot, _document)
	{
		family = _family;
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
		return "PartType";
	}

	public override object GetValue()
	{
		return ParameterUtils.GetIntParameterValue(document, family.get_Parameter(BuiltInParameter.FAMILY_CONTENT_PART_TYPE));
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
