namespace Rentadex.BelriTia.Revit;

/// <summary>
/// Base of the objects the scripting engine calls; its Helper moves a call onto Revit's API thread.
/// </summary>
public abstract class ContextObject
{
	private InvokeHelper helper;

	public InvokeHelper Helper => helper;

	protected ContextObject(InvokeHelper _helper)
	{
		helper = _helper;
	}
}
