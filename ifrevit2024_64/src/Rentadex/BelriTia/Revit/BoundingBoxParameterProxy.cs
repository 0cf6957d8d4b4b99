/*
 * An abstract base for read-only attribute proxies named at construction. It reports that fixed
 * name, no sub-attributes and zero for attribute type and class, refuses every SetValue, and
 * counts as valid as long as a document was given.
 */
using System.Runtime.InteropServices;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;
using System.Runtime.CompilerServices;

namespace Rentadex.BelriTia.Revit;

public abstract class BoundingBoxParameterProxy : AttributeProxy
{
	/// <summary>
	/// Set once by the constructor and returned unchanged by GetName.
	/// </summary>
	protected string name;

	public BoundingBoxParameterProxy(ScriptingRootProxy _scriptingRoot, Autodesk.Revit.DB.Document _document, string _name)
		: base(_scriptingRoot, _document)
	{
		name = _name;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public override bool IsValid()
	{
		return document != null;
	}

	public override string GetName()
	{
		return name;
	}

	public override IList<AttributeProxy> GetAttributes()
	{
		// A new empty list on each call, so a caller may change it without touching the proxy.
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
	/// A bounding box is measured, not set: 0, nothing changed.
	/// </summary>
	public override int SetValue(object value)
	{
		return 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public override bool IsReadOnly()
	{
		// Matches SetValue, which always returns 0.
		return true;
	}
}
