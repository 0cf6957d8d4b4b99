using Autodesk.Revit.UI;
using PSolCadProxies;

namespace Rentadex.BelriTia.Revit;

public partial class LoadSystemFamilyCommand : Command
{
	/// <summary>
	/// Only the scripting root is passed on here, and BindCommand attaches the native command.
	/// </summary>
	public LoadSystemFamilyCommand(ScriptingRootProxy _scriptingRoot)
		: base(_scriptingRoot)
	{
	}
}
