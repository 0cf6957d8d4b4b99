using Autodesk.Revit.DB;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Rentadex.BelriTia.Revit;

/// <summary>
/// Base of the read-only attributes of a family that FamilyProxy.GetAttributes hands out.
/// </summary>
public abstract class FamilyAttributeProxy : AttributeProxy
{
	protected Family family;

	protected FamilyAttributeProxy(ScriptingRootProxy _scriptingRoot, Autodesk.Revit.DB.Document _document, Family _family)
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
