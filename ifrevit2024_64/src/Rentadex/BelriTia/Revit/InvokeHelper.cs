/*
 * Carries a call from a thread without a bound Revit context onto Revit's API context and back. An
 * Invoke overload stores the target, method name and boxed arguments in shared fields, raises the
 * ExternalEvent, and polls until Revit runs Execute. Execute binds ApplicationContext to the
 * supplied UIApplication, calls the named public method by reflection, stores its return value,
 * then unbinds the context and clears the executing flag. Errors travel through invokeException:
 * the invoked code can set Error, which ends the wait, and Invoke rethrows it on the caller's
 * thread. All overloads share one set of fields, so only one call can be pending at a time.
 */
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.UI;
using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;

namespace Rentadex.BelriTia.Revit;

public class InvokeHelper : IExternalEventHandler
{
	private UIControlledApplication uiControlledApplication;

	private ExternalEvent externalEvent;

	/// <summary>
	/// The target, method name, arguments, result and error together make up the one pending call.
	/// Invoke writes them and Execute reads or fills them.
	/// </summary>
	private ContextObject invokeTarget;

	private string? invokeFunctionName;

	private object?[]? invokeArguments;

	private object? invokeResult;

	private Exception? invokeException;

	/// <summary>
	/// Volatile so the polling loop in Invoke rereads it on every pass while Execute clears it.
	/// </summary>
	private volatile bool invokeExecuting = false;

	public string PluginName
	{
		get
		{
			string pluginName = ApplicationContext.PluginName;
			GC.KeepAlive(this);
			return pluginName;
		}
	}

	public UIControlledApplication RevitUIControlledApplication
	{
		get
		{
			return uiControlledApplication;
		}
		set
		{
			uiControlledApplication = value;
		}
	}

	public Autodesk.Revit.ApplicationServices.ControlledApplication RevitControlledApplication
	{
		get
		{
			Autodesk.Revit.ApplicationServices.ControlledApplication controlledApplication = uiControlledApplication.ControlledApplication;
			GC.KeepAlive(this);
			return controlledApplication;
		}
	}

	public UIApplication RevitUIApplication
	{
		get
		{
			UIApplication uIContext = ApplicationContext.UIContext;
			GC.KeepAlive(this);
			return uIContext;
		}
		set
		{
			// Binds the given UIApplication and keeps the current running-command flag unchanged.
			ApplicationContext.BindContext(value, ApplicationContext.IsUICommandRunning);
			GC.KeepAlive(this);
		}
	}

	public Autodesk.Revit.ApplicationServices.Application RevitDBApplication
	{
		get
		{
			Autodesk.Revit.ApplicationServices.Application application = ApplicationContext.UIContext.Application;
			GC.KeepAlive(this);
			return application;
		}
	}

	public bool IsUICommandRunning
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			bool isUICommandRunning = ApplicationContext.IsUICommandRunning;
			GC.KeepAlive(this);
			return isUICommandRunning;
		}
	}

	public bool InvokeRequired
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			// True only while no UIApplication is bound, which holds outside Execute unless a
			// context was bound elsewhere.
			UIApplication uIContext = ApplicationContext.UIContext;
			GC.KeepAlive(this);
			if (uIContext == null)
			{
				return true;
			}
			return false;
		}
	}

	/// <summary>
	/// Only looks at the stored exception; unlike Error's getter, it does not clear it.
	/// </summary>
	public bool HasError
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			int result;
			if (invokeException != null)
			{
				result = 1;
			}
			else
			{
				result = 0;
			}
			return (byte)result != 0;
		}
	}

	public Exception Error
	{
		get
		{
			// Reading hands over the exception and clears it, so each stored error is returned
			// once and a second read gives null.
			Exception result = invokeException;
			invokeException = null;
			return result;
		}
		set
		{
			invokeException = value;
		}
	}

	/// <summary>
	/// Runs the named method on the target with five arguments on Revit's API context. It returns
	/// the result, or throws the exception the call stored.
	/// </summary>
	public unsafe TRet Invoke<TRet, TArg1, TArg2, TArg3, TArg4, TArg5>(ContextObject target, string methodName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5)
	{
		// The call is stored and the old result and error are cleared before Raise, because
		// Execute reads these fields. The executing flag is set so the wait below has something to
		// wait for.
		invokeTarget = target;
		invokeFunctionName = methodName;
		invokeArguments = new object[5] { arg1, arg2, arg3, arg4, arg5 };
		invokeResult = null;
		invokeException = null;
		invokeExecuting = true;
		externalEvent.Raise();
		IntPtr mainWindowHandle = Process.GetCurrentProcess().MainWindowHandle;
		Module1.SendMessageW((HWND__*)mainWindowHandle.ToPointer(), 6u, 1uL, 0L);
		Module1.PostMessageW((HWND__*)mainWindowHandle.ToPointer(), 15u, 0uL, 0L);
		// Execute may already have finished during the message calls; in that case the wait is
		// skipped.
		if (invokeExecuting)
		{
			while (invokeException == null)
			{
				// Each pass sleeps through mzComSleep and then Thread.Sleep, both given 8, before
				// rechecking. The loop ends when Execute clears the flag or an error has been
				// stored.
				Module1.mzComSleep(8u, 0, 0L);
				_ = Thread.CurrentThread;
				Thread.Sleep(8);
				if (!invokeExecuting)
				{
					break;
				}
			}
		}
		int result;
		if (invokeException != null)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		// The error is taken through the Error getter, which clears it, so the next call starts
		// without it.
		if ((byte)result != 0)
		{
			throw Error;
		}
		// On success the stored return value is cast to TRet; a void method leaves it null.
		return (TRet)invokeResult;
	}

	/// <summary>
	/// Same steps as the five-argument overload with four boxed arguments. The count must match the
	/// target method's parameters for the reflective call.
	/// </summary>
	public unsafe TRet Invoke<TRet, TArg1, TArg2, TArg3, TArg4>(ContextObject target, string methodName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4)
	{
		invokeTarget = target;
		invokeFunctionName = methodName;
		invokeArguments = new object[4] { arg1, arg2, arg3, arg4 };
		invokeResult = null;
		invokeException = null;
		invokeExecuting = true;
		externalEvent.Raise();
		IntPtr mainWindowHandle = Process.GetCurrentProcess().MainWindowHandle;
		Module1.SendMessageW((HWND__*)mainWindowHandle.ToPointer(), 6u, 1uL, 0L);
		Module1.PostMessageW((HWND__*)mainWindowHandle.ToPointer(), 15u, 0uL, 0L);
		if (invokeExecuting)
		{
			while (invokeException == null)
			{
				Module1.mzComSleep(8u, 0, 0L);
				_ = Thread.CurrentThread;
				Thread.Sleep(8);
				if (!invokeExecuting)
				{
					break;
				}
			}
		}
		int result;
		if (invokeException != null)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		if ((byte)result != 0)
		{
			throw Error;
		}
		return (TRet)invokeResult;
	}

	/// <summary>
	/// Same steps with three boxed arguments.
	/// </summary>
	public unsafe TRet Invoke<TRet, TArg1, TArg2, TArg3>(ContextObject target, string methodName, TArg1 arg1, TArg2 arg2, TArg3 arg3)
	{
		invokeTarget = target;
		invokeFunctionName = methodName;
		invokeArguments = new object[3] { arg1, arg2, arg3 };
		invokeResult = null;
		invokeException = null;
		invokeExecuting = true;
		externalEvent.Raise();
		IntPtr mainWindowHandle = Process.GetCurrentProcess().MainWindowHandle;
		Module1.SendMessageW((HWND__*)mainWindowHandle.ToPointer(), 6u, 1uL, 0L);
		Module1.PostMessageW((HWND__*)mainWindowHandle.ToPointer(), 15u, 0uL, 0L);
		if (invokeExecuting)
		{
			while (invokeException == null)
			{
				Module1.mzComSleep(8u, 0, 0L);
				_ = Thread.CurrentThread;
				Thread.Sleep(8);
				if (!invokeExecuting)
				{
					break;
				}
			}
		}
		int result;
		if (invokeException != null)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		if ((byte)result != 0)
		{
			throw Error;
		}
		return (TRet)invokeResult;
	}

	/// <summary>
	/// Same steps with two boxed arguments.
	/// </summary>
	public unsafe TRet Invoke<TRet, TArg1, TArg2>(ContextObject target, string methodName, TArg1 arg1, TArg2 arg2)
	{
		invokeTarget = target;
		invokeFunctionName = methodName;
		invokeArguments = new object[2] { arg1, arg2 };
		invokeResult = null;
		invokeException = null;
		invokeExecuting = true;
		externalEvent.Raise();
		IntPtr mainWindowHandle = Process.GetCurrentProcess().MainWindowHandle;
		Module1.SendMessageW((HWND__*)mainWindowHandle.ToPointer(), 6u, 1uL, 0L);
		Module1.PostMessageW((HWND__*)mainWindowHandle.ToPointer(), 15u, 0uL, 0L);
		if (invokeExecuting)
		{
			while (invokeException == null)
			{
				Module1.mzComSleep(8u, 0, 0L);
				_ = Thread.CurrentThread;
				Thread.Sleep(8);
				if (!invokeExecuting)
				{
					break;
				}
			}
		}
		int result;
		if (invokeException != null)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		if ((byte)result != 0)
		{
			throw Error;
		}
		return (TRet)invokeResult;
	}

	/// <summary>
	/// Same steps with one boxed argument.
	/// </summary>
	public unsafe TRet Invoke<TRet, TArg1>(ContextObject target, string methodName, TArg1 arg1)
	{
		invokeTarget = target;
		invokeFunctionName = methodName;
		invokeArguments = new object[1] { arg1 };
		invokeResult = null;
		invokeException = null;
		invokeExecuting = true;
		externalEvent.Raise();
		IntPtr mainWindowHandle = Process.GetCurrentProcess().MainWindowHandle;
		Module1.SendMessageW((HWND__*)mainWindowHandle.ToPointer(), 6u, 1uL, 0L);
		Module1.PostMessageW((HWND__*)mainWindowHandle.ToPointer(), 15u, 0uL, 0L);
		if (invokeExecuting)
		{
			while (invokeException == null)
			{
				Module1.mzComSleep(8u, 0, 0L);
				_ = Thread.CurrentThread;
				Thread.Sleep(8);
				if (!invokeExecuting)
				{
					break;
				}
			}
		}
		int result;
		if (invokeException != null)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		if ((byte)result != 0)
		{
			throw Error;
		}
		return (TRet)invokeResult;
	}

	public unsafe TRet Invoke<TRet>(ContextObject target, string methodName)
	{
		invokeTarget = target;
		invokeFunctionName = methodName;
		// With no arguments, null goes to the reflective call, which suits a parameterless method.
		invokeArguments = null;
		invokeResult = null;
		invokeException = null;
		invokeExecuting = true;
		externalEvent.Raise();
		IntPtr mainWindowHandle = Process.GetCurrentProcess().MainWindowHandle;
		Module1.SendMessageW((HWND__*)mainWindowHandle.ToPointer(), 6u, 1uL, 0L);
		Module1.PostMessageW((HWND__*)mainWindowHandle.ToPointer(), 15u, 0uL, 0L);
		if (invokeExecuting)
		{
			while (invokeException == null)
			{
				Module1.mzComSleep(8u, 0, 0L);
				_ = Thread.CurrentThread;
				Thread.Sleep(8);
				if (!invokeExecuting)
				{
					break;
				}
			}
		}
		int result;
		if (invokeException != null)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		if ((byte)result != 0)
		{
			throw Error;
		}
		return (TRet)invokeResult;
	}

	public InvokeHelper()
	{
		// Registers this instance as the event's handler, so each Raise leads Revit to call
		// Execute.
		externalEvent = ExternalEvent.Create(this);
		invokeFunctionName = string.Empty;
		invokeException = null;
	}

	public virtual string GetName()
	{
		// The runtime type's name, so a subclass reports its own name.
		string name = GetType().Name;
		GC.KeepAlive(this);
		return name;
	}

	public virtual void Execute(UIApplication uiApp)
	{
		try
		{
			// Binding the context makes InvokeRequired false while the target runs, so proxy
			// methods such as FamilyProxy.GetAttributes do their work directly instead of invoking
			// again.
			RevitUIApplication = uiApp;
			Type type = invokeTarget.GetType();
			// GetMethod looks up a public method by name alone. The name must be unique among the
			// target type's public methods, or reflection throws for an ambiguous match.
			invokeResult = type.GetMethod(invokeFunctionName).Invoke(invokeTarget, invokeArguments);
		}
		finally
		{
			// The context is unbound even when the call throws, keeping the running-command flag,
			// so InvokeRequired is true again for later outside calls.
			ApplicationContext.BindContext(null, ApplicationContext.IsUICommandRunning);
			GC.KeepAlive(this);
			// Cleared last, after unbinding, so a waiting Invoke returns only once the context is
			// released.
			invokeExecuting = false;
		}
	}
}
