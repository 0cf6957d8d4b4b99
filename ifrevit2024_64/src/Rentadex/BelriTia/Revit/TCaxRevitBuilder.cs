using System.Runtime.CompilerServices;
using Autodesk.Revit.DB;

namespace Rentadex.BelriTia.Revit {
	/// <summary>
	/// CAD importer that is able to read individual documents.
	/// </summary>
	/// <remarks>
	/// Instances of this class can be derived, to control the process
	/// of building a document in memory.
	/// </remarks>
	public class CaxSingleVariantDocumentBuilder
	{

		/// <summary>
		/// This base builder holds no state; any building behaviour comes from derived classes.
		/// </summary>
		public CaxSingleVariantDocumentBuilder()
		{
		}

	}

	/// <summary>
	/// CAD importer that is able to read families.
	/// </summary>
	/// <remarks>
	/// Instances of this class can be derived, to control the process
	/// of building a document in memory.
	/// </remarks>
	public class CaxFamilyDocumentBuilder: CaxSingleVariantDocumentBuilder
	{

		/// <summary>
		/// This family builder adds nothing to the base.
		/// </summary>
		public CaxFamilyDocumentBuilder()
		{
		}

	}

	/// <summary>
	/// CAD importer that is able to read projects.
	/// </summary>
	/// <remarks>
	/// Instances of this class can be derived, to control the process
	/// of building a document in memory.
	/// </remarks>
	public class CaxProjectDocumentBuilder: CaxSingleVariantDocumentBuilder
	{

		/// <summary>
		/// This project builder adds nothing to the base.
		/// </summary>
		public CaxProjectDocumentBuilder()
		{
		}

	}
}
