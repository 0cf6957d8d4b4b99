using Autodesk.Revit.UI;
using PSolCadProxies;
using System.Runtime.CompilerServices;

namespace Rentadex.BelriTia.Revit;

public abstract partial class Command : ContextObject
{
	protected ScriptingRootProxy scriptingRoot;

	protected unsafe cadCommandC* command;

	protected Command(ScriptingRootProxy _scriptingRoot)
		: base(_scriptingRoot.Helper)
	{
		scriptingRoot = _scriptingRoot;
	}

	public abstract Command Clone();

	public abstract int Execute();

	/// <summary>
	/// Only stores the native pointer. It neither checks nor frees it.
	/// </summary>
	public virtual unsafe void BindCommand(cadCommandC* command)
	{
		this.command = command;
	}

	/// <summary>
	/// Whether the command can run now; its ribbon button is unavailable otherwise.
	/// </summary>
	public virtual bool CanExecute()
	{
		return true;
	}
}
