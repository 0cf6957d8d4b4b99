using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Electrical;
using Autodesk.Revit.DB.Mechanical;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.UI;
using PSolCadProxies;
using System;
using System.Collections.Generic;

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
	/// Unavailable until a file has been downloaded.
	/// </summary>
	public override bool CanExecute()
	{
		return GuiManager.Instance().DownloadedFile != null;
	}

	/// <summary>
	/// Copies the pipe, duct and conduit types the downloaded document holds into the active
	/// document. A file that cannot be opened changes nothing.
	/// </summary>
	public override int Execute()
	{
		UIApplication uiApplication = ApplicationContext.UIContext;
		Document document = uiApplication.ActiveUIDocument.Document;
		try
		{
			Document source = uiApplication.Application.OpenDocumentFile(GuiManager.Instance().DownloadedFile);
			List<ElementId> types = new List<ElementId>();
			foreach (Type type in new Type[] { typeof(PipeType), typeof(DuctType), typeof(ConduitType) })
			{
				types.AddRange(new FilteredElementCollector(source).OfClass(type).ToElementIds());
			}
			using (Transaction transaction = TransactionUtils.CreateDefaultTransaction("Load system family", document))
			{
				transaction.Start();
				ElementTransformUtils.CopyElements(source, types, document, Transform.Identity, new CopyPasteOptions());
				transaction.Commit();
			}
			source.Close(false);
		}
		catch (Exception)
		{
			return 0;
		}
		return 1;
	}
}
