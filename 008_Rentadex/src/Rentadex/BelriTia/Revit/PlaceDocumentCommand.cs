using Autodesk.Revit.UI;
using PSolCadProxies;
using System.Runtime.CompilerServices;

namespace Rentadex.BelriTia.Revit;

public partial class PlaceDocumentCommand : Command
{
	/// <summary>
	/// The native command is bound later through BindCommand, not here.
	/// </summary>
	public PlaceDocumentCommand(ScriptingRootProxy _scriptingRoot)
		: base(_scriptingRoot)
	{
	}

	public override Command Clone()
	{
		return new PlaceDocumentCommand(scriptingRoot);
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
