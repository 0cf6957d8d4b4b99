namespace Rentadex.BelriTia.Revit;

/// <summary>
/// The scripting root: the object every command and proxy is created with.
/// </summary>
public class ScriptingRootProxy : ContextObject
{
	public ScriptingRootProxy(InvokeHelper _helper)
		: base(_helper)
	{
	}
}
