using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using PSolCadProxies;
using System;
using System.Linq;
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
	/// Unavailable until a file has been downloaded.
	/// </summary>
	public override bool CanExecute()
	{
		return GuiManager.Instance().DownloadedFile != null;
	}

	/// <summary>
	/// Loads the downloaded family into the active document, keeping a family of that name already
	/// there, and starts placing its type. A file that cannot be loaded changes nothing.
	/// </summary>
	public override int Execute()
	{
		string file = GuiManager.Instance().DownloadedFile;
		UIDocument uiDocument = ApplicationContext.UIContext.ActiveUIDocument;
		Document document = uiDocument.Document;
		FamilySymbol symbol;
		try
		{
			using (Transaction transaction = TransactionUtils.CreateDefaultTransaction("Load family", document))
			{
				transaction.Start();
				Family family;
				if (!document.LoadFamily(file, new FamilyLoadOptionsKeepExisting(), out family))
				{
					// kept: the family of that name already in the document
					string name = FileSystemPath.Create(file).GetNameWithoutExtension();
					family = new FilteredElementCollector(document).OfClass(typeof(Family)).Cast<Family>().First(existing => existing.Name == name);
				}
				symbol = (FamilySymbol)document.GetElement(family.GetFamilySymbolIds().First());
				symbol.Activate();
				transaction.Commit();
			}
		}
		catch (Exception)
		{
			return 0;
		}
		uiDocument.PromptForFamilyInstancePlacement(symbol);
		return 1;
	}
}
