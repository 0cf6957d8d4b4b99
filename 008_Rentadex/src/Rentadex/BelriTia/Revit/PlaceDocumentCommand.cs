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
}
