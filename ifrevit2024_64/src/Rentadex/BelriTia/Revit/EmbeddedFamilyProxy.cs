/*
 * A FamilyProxy that only adds that its family is embedded. Document proxies, symbol proxies and
 * type proxies create it for the families they reach.
 */
using Autodesk.Revit.DB;

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Rentadex.BelriTia.Revit;

public partial class EmbeddedFamilyProxy : FamilyProxy
{
	[return: MarshalAs(UnmanagedType.U1)]
	public override bool IsEmbedded()
	{
		return true;
	}

	public EmbeddedFamilyProxy(ScriptingRootProxy _scriptingRoot, Autodesk.Revit.DB.Document _document, Family _family)
		: base(_scriptingRoot, _document, _family)
	{
	}
}
