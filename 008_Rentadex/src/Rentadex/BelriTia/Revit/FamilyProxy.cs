using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Rentadex.BelriTia.Revit;

public abstract class FamilyProxy : ModelDefinitionProxy
{
	protected Family family;

	public Family RevitFamily => family;

	[return: MarshalAs(UnmanagedType.U1)]
	public abstract bool IsEmbedded();

	public FamilyProxy(ScriptingRootProxy _scriptingRoot, Autodesk.Revit.DB.Document _document, Family _family)
		: base(_scriptingRoot, _document)
	{
		family = _family;
	}

	public override IList<AttributeProxy> GetAttributes()
	{
		try
		{
			// Outside the API context, this method reruns on the main thread through Helper, which
			// returns its result.
			if (Helper.InvokeRequired)
			{
				return Helper.Invoke<IList<AttributeProxy>>(this, "GetAttributes");
			}
			// The order is fixed: category, part type, then two built-in parameters of the family.
			return new List<AttributeProxy>
			{
				(AttributeProxy)new FamilyCategoryParameterProxy(scriptingRoot, document, family),
				(AttributeProxy)new FamilyPartTypeParameterProxy(scriptingRoot, document, family),
				(AttributeProxy)new FamilyParameterProxy(scriptingRoot, document, family, ((Element)family).get_Parameter((BuiltInParameter)(-1002502L))),
				(AttributeProxy)new FamilyParameterProxy(scriptingRoot, document, family, ((Element)family).get_Parameter((BuiltInParameter)(-1002503L)))
			};
		}
		catch (Exception error)
		{
			// Rethrows on the calling thread. On the main thread it stores the error for Invoke to
			// rethrow and returns null.
			if (Helper.InvokeRequired)
			{
				throw error;
			}
			Helper.Error = error;
		}
		return null;
	}
}
