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

	/// <summary>
	/// Revit's main window is not closed by an add-in: 0.
	/// </summary>
	public override int Close()
	{
		return 0;
	}

	/// <summary>
	/// Revit raises its main window itself when the add-in's call runs there: 1.
	/// </summary>
	public override int Raise()
	{
		return 1;
	}

	public override int GetX()
	{
		return ApplicationContext.UIContext.MainWindowExtents.Left;
	}

	public override int GetY()
	{
		return ApplicationContext.UIContext.MainWindowExtents.Top;
	}

	public override int GetWidth()
	{
		Rectangle extents = ApplicationContext.UIContext.MainWindowExtents;
		return extents.Right - extents.Left;
	}

	public override int GetHeight()
	{
		Rectangle extents = ApplicationContext.UIContext.MainWindowExtents;
		return extents.Bottom - extents.Top;
	}
}
