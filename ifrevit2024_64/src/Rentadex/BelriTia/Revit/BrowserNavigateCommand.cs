using Autodesk.Revit;
using System.IO;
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

	public override Command Clone()
	{
		return new BrowserNavigateCommand(scriptingRoot);
	}

	/// <summary>
	/// Opens the catalog pane and navigates it to the catalog's start address, the one line of the
	/// ifrevit2024_64.catalog file beside the add-in. The pane changes when the delayed tasks run.
	/// </summary>
	public override int Execute()
	{
		string setting = Path.Combine(Path.GetDirectoryName(typeof(BrowserNavigateCommand).Assembly.Location), "ifrevit2024_64.catalog");
		GuiManager.Instance().PostOpenBrowserPane(File.ReadAllText(setting).Trim());
		return 1;
	}
}
