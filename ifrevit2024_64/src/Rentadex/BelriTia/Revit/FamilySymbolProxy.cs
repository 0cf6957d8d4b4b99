using System.Runtime.InteropServices;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using System.Runtime.CompilerServices;

namespace Rentadex.BelriTia.Revit;

public partial class FamilySymbolProxy : ModelRepresentationProxy
{
	private FamilySymbol familySymbol;

	public FamilySymbolProxy(ScriptingRootProxy _scriptingRoot, Autodesk.Revit.DB.Document _document, FamilySymbol _familySymbol)
		: base(_scriptingRoot, _document)
	{
		// Stored as given, without a null check.
		familySymbol = _familySymbol;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public override bool IsValid()
	{
		return familySymbol != null && familySymbol.IsValidObject;
	}

	public override string GetName()
	{
		return familySymbol.Name;
	}

	/// <summary>
	/// A representation has no attributes of its own for the engine.
	/// </summary>
	public override IEnumerable<AttributeProxy> GetAttributes()
	{
		return new List<AttributeProxy>();
	}

	public override ModelDefinitionProxy GetOwner()
	{
		return new EmbeddedFamilyProxy(scriptingRoot, document, familySymbol.Family);
	}

	public override int GetRepresentationType()
	{
		return 1;
	}

	/// <summary>
	/// The member of the family table is the type of that name.
	/// </summary>
	public override string GetFamilyTableMemberName()
	{
		return GetName();
	}

	public override FamilyInstanceProxy GetFeatureByName(string name)
	{
		return FindFeature(name);
	}

	/// <summary>
	/// The instances of the type.
	/// </summary>
	public override IEnumerable<FamilyInstanceProxy> GetFeatures()
	{
		return ListFeatures(instance => instance.Symbol == familySymbol);
	}

	/// <summary>
	/// The components are the features.
	/// </summary>
	public override IEnumerable<FamilyInstanceProxy> GetComponents()
	{
		return GetFeatures();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public override bool CanExportToFormat(string format)
	{
		return FileExportUtils.FindExporter(format) != null;
	}

	public override int ExportToFile(string fileName, string format, Dictionary<string, string> @params)
	{
		return Export(fileName, format, @params);
	}
}
