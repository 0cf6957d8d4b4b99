using Autodesk.Revit.UI;
using PSolCadProxies;
using System;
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
	/// Unavailable until a file has been downloaded.
	/// </summary>
	public override bool CanExecute()
	{
		return GuiManager.Instance().DownloadedFile != null;
	}

	/// <summary>
	/// Opens the downloaded document and makes it the active one. A file that cannot be opened
	/// changes nothing.
	/// </summary>
	public override int Execute()
	{
		try
		{
			ApplicationContext.UIContext.OpenAndActivateDocument(GuiManager.Instance().DownloadedFile);
			return 1;
		}
		catch (Exception)
		{
			return 0;
		}
	}
}
