using Autodesk.Revit;
using Autodesk.Revit.UI;
using PSolCadProxies;
using System.Runtime.CompilerServices;

namespace Rentadex.BelriTia.Revit;

public partial class BrowserNavigateCommand : Command
{
	/// <summary>
	/// The native command pointer is set later by BindCommand, not by this constructor.
	/// </summary>
	public BrowserNavigateCommand(ScriptingRootProxy _scriptingRoot)
		: base(_scriptingRoot)
	{
	}
}
