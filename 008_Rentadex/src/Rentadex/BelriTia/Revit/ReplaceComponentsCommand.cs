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

	public override Command Clone()
	{
		return new ReplaceComponentsCommand(scriptingRoot);
	}

	/// <summary>
	/// Cannot run yet: it has no file to work on.
	/// </summary>
	public override bool CanExecute()
	{
		return false;
	}

	public override int Execute()
	{
		return 0;
	}
}
