using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.UI;
using System.Runtime.CompilerServices;

namespace Rentadex.BelriTia.Revit;

public partial class ApplicationWindowProxy : WindowProxy
{
	/// <summary>
	/// Passes only the scripting root to the WindowProxy base.
	/// </summary>
	public ApplicationWindowProxy(ScriptingRootProxy _scriptingRoot)
		: base(_scriptingRoot)
	{
	}
}
