/*
 * A progress item for batch runs: every progress call does nothing, and disposal only passes
 * through to the base ProgressItem.
 */
using Rentadex.BelriTia;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Rentadex.BelriTia.Revit;

public class BatchProgressItem : ProgressItem
{
	public BatchProgressItem()
	{
	}

	private void ReleaseManagedResources()
	{
	}

	private void ReleaseUnmanagedResources()
	{
	}

	[HandleProcessCorruptedStateExceptions]
	protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		// Both branches run their empty release step inside try, so the base Dispose is reached
		// with the same flag even if that step throws.
		if (disposing)
		{
			try
			{
				ReleaseManagedResources();
			}
			finally
			{
				base.Dispose(true);
			}
		}
		else
		{
			try
			{
				ReleaseUnmanagedResources();
			}
			finally
			{
				base.Dispose(false);
			}
		}

	}

	/// <summary>
	/// A batch run shows no progress.
	/// </summary>
	public override void SetMessage(string message)
	{
	}

	public override void SetRange(double minValue, double maxValue)
	{
	}

	public override void SetRange(double value)
	{
	}
}
