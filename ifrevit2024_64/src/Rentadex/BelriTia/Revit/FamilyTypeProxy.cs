using System.Runtime.InteropServices;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using System.Runtime.CompilerServices;

namespace Rentadex.BelriTia.Revit;

public partial class FamilyTypeProxy : ModelRepresentationProxy
{
	private FamilyType familyType;

	/// <summary>
	/// Returns the stored FamilyType as it is, which is null if the constructor got null.
	/// </summary>
	public FamilyType RevitFamilyType => familyType;

	public FamilyTypeProxy(ScriptingRootProxy _scriptingRoot, Autodesk.Revit.DB.Document _document, FamilyType _familyType)
		: base(_scriptingRoot, _document)
	{
		familyType = _familyType;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public override bool IsValid()
	{
		return familyType != null;
	}

	public override string GetName()
	{
		return familyType.Name;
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
		return new EmbeddedFamilyProxy(scriptingRoot, document, document.OwnerFamily);
	}

	public override int GetRepresentationType()
	{
		return 2;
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
	/// The family instances in the family document.
	/// </summary>
	public override IEnumerable<FamilyInstanceProxy> GetFeatures()
	{
		return ListFeatures(instance => true);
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
