/*
 * An abstract attribute proxy that only forwards the scripting root and Revit document to
 * AttributeProxy.
 */
using Autodesk.Revit.DB;
using System.Runtime.CompilerServices;

namespace Rentadex.BelriTia.Revit;

public abstract class DocumentPropertyAttributeProxy : AttributeProxy
{
	public DocumentPropertyAttributeProxy(ScriptingRootProxy _scriptingRoot, Autodesk.Revit.DB.Document _document)
		: base(_scriptingRoot, _document)
	{
	}
}
