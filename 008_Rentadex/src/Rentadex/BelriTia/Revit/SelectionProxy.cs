using PSolCadProxies;
using System;

namespace Rentadex.BelriTia.Revit;

public class SelectionProxy : ContextObject
{
	private ModelRepresentationProxy context;

	private ContextObject @object;

	/// <summary>
	/// Passes the root's Helper to the base, not the root itself.
	/// </summary>
	public SelectionProxy(ScriptingRootProxy _scriptingRoot)
		: base(_scriptingRoot.Helper)
	{
		GC.KeepAlive(this);
	}
}
