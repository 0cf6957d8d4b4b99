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

	public override Command Clone()
	{
		return new LoadSystemFamilyCommand(scriptingRoot);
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
