using Autodesk.Revit.UI;
using PSolCadProxies;
using System.Runtime.CompilerServices;

namespace Rentadex.BelriTia.Revit;

public partial class DisplayDocumentCommand : Command
{
	/// <summary>
	/// Only the scripting root is stored here, and BindCommand supplies the native command.
	/// </summary>
	public DisplayDocumentCommand(ScriptingRootProxy _scriptingRoot)
		: base(_scriptingRoot)
	{
	}

	public override Command Clone()
	{
		return new DisplayDocumentCommand(scriptingRoot);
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
