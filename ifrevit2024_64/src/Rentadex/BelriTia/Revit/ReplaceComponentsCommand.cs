using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using PSolCadProxies;
using System;
using System.Collections.Generic;
using System.Linq;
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
	/// Unavailable until a file has been downloaded.
	/// </summary>
	public override bool CanExecute()
	{
		return GuiManager.Instance().DownloadedFile != null;
	}

	/// <summary>
	/// Loads the downloaded family, replacing one of that name, and gives the selected family
	/// instances its type. Without a selection, or with a file that cannot be loaded, nothing
	/// changes.
	/// </summary>
	public override int Execute()
	{
		UIDocument uiDocument = ApplicationContext.UIContext.ActiveUIDocument;
		Document document = uiDocument.Document;
		List<FamilyInstance> instances = uiDocument.Selection.GetElementIds().Select(document.GetElement).OfType<FamilyInstance>().ToList();
		if (instances.Count == 0)
		{
			return 0;
		}
		try
		{
			using (Transaction transaction = TransactionUtils.CreateDefaultTransaction("Replace components", document))
			{
				transaction.Start();
				Family family;
				document.LoadFamily(GuiManager.Instance().DownloadedFile, new FamilyLoadOptionsUpdateExisting(), out family);
				FamilySymbol symbol = (FamilySymbol)document.GetElement(family.GetFamilySymbolIds().First());
				symbol.Activate();
				foreach (FamilyInstance instance in instances)
				{
					instance.Symbol = symbol;
				}
				transaction.Commit();
			}
		}
		catch (Exception)
		{
			return 0;
		}
		return 1;
	}
}
