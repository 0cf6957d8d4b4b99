using Autodesk.Revit.DB;

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Rentadex.BelriTia.Revit;

public partial class EmbeddedFamilyProxy : FamilyProxy
{
	/// <summary>
	/// Always true here, which sets this apart from other FamilyProxy subclasses.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public override bool IsEmbedded()
	{
		return true;
	}
}
