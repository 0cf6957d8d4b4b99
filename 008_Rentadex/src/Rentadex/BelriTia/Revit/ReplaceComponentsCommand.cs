using Autodesk.Revit.UI;
using PSolCadProxies;
using System.Runtime.CompilerServices;

namespace Rentadex.BelriTia.Revit;

public partial class ReplaceComponentsCommand : Command
{
	/// <summary>
	/// Only the root reaches the base, and the native command comes from BindCommand.
	/// </summary>
	public ReplaceComponentsCommand(ScriptingRootProxy _scriptingRoot)
		: base(_scriptingRoot)
	{
	}
}
