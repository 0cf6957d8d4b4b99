using Rentadex.BelriTia;
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Rentadex.BelriTia.Revit;

public class InteractiveProgressItem : ProgressItem
{
	private unsafe ProgressAdapter* adapter;

	/// <summary>
	/// Clears the field before DestroyProgressAdapter and delete run, so a repeated Dispose or
	/// finalizer sees null and frees nothing.
	/// </summary>
	private unsafe void ReleaseAdapter()
	{
		ProgressAdapter* released = adapter;
		if (released != null)
		{
			adapter = null;
			Module1.DestroyProgressAdapter(released);
			Module1.delete(released, 24uL);
		}
		GC.KeepAlive(this);
	}

	private void FinalizeAdapter()
	{
		ReleaseAdapter();
	}

	[HandleProcessCorruptedStateExceptions]
	protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		// Both paths free the adapter because it is native memory, which the finalizer would
		// otherwise leak.
		if (disposing)
		{
			try
			{
				ReleaseAdapter();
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
				ReleaseAdapter();
			}
			finally
			{
				base.Dispose(false);
			}
		}
	}

	/// <summary>
	/// Shown by the native progress adapter.
	/// </summary>
	public unsafe override void SetMessage(string message)
	{
		Module1.SetProgressMessage(adapter, message);
		GC.KeepAlive(this);
	}

	public unsafe override void SetRange(double minValue, double maxValue)
	{
		Module1.SetProgressRange(adapter, minValue, maxValue);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// A range from zero to the value.
	/// </summary>
	public unsafe override void SetRange(double value)
	{
		Module1.SetProgressRange(adapter, 0.0, value);
		GC.KeepAlive(this);
	}
}
