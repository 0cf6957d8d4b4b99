/*
 * Exposes numbered entries of a shared GUI command dispatcher to Revit as external commands, with
 * one execution class and one availability class for each number from 12 to 36. When Revit runs a
 * command, its Execute binds the UI application from the command data into ApplicationContext,
 * asks GuiManager to run the command with that number, drains GuiManager's delayed tasks, and
 * clears the binding in a finally block. When Revit asks whether a command is available, the
 * matching availability class passes the same number to GuiManager.CanExecuteCommand and returns
 * the answer without binding any context. The classes hold no fields: all shared state lives in
 * ApplicationContext and GuiManager, and one pair differs from another only by the integer literal
 * it passes.
 */
using System;

namespace Rentadex.BelriTia.Revit
{
	/// <summary>
	/// TransactionMode.Manual means Revit does not wrap the command in a transaction of its own, so
	/// any change made to the document during the dispatch has to open and commit its own
	/// transaction.
	/// </summary>
	[Autodesk.Revit.Attributes.TransactionAttribute(Autodesk.Revit.Attributes.TransactionMode.Manual)]
	public class GuiCommandExecute12 : Autodesk.Revit.UI.IExternalCommand
	{
		/// <summary>
		/// Revit calls this for command 12. The result is Succeeded whenever the dispatch and the
		/// delayed tasks return normally, and message and elements are left exactly as Revit passed
		/// them in.
		/// </summary>
		public virtual Autodesk.Revit.UI.Result Execute(Autodesk.Revit.UI.ExternalCommandData commandData, 
		ref string message, Autodesk.Revit.DB.ElementSet elements)
		{
			// Binding happens before the try block, so if BindContext itself throws, no command
			// runs and the finally block is never entered to clear anything.
			ApplicationContext.BindContext(commandData.Application, true);
			// ExecuteCommand and ExecuteDelayedTasks share one try block, so an exception from the
			// command skips the delayed tasks and goes straight to the unbinding in finally.
			try
			{
				// The literal 12 is the only link between this class and the command GuiManager
				// runs. A copy of this class for a new number must change it here and in the
				// matching availability class.
				GuiManager.Instance().ExecuteCommand((int)12);
				// Delayed tasks are drained here, before the binding is cleared, so they see the same
				// application as the command itself. Moved into the finally block, they would run
				// with a null application bound.
				GuiManager.Instance().ExecuteDelayedTasks();
			}
			finally
			{
				// Clears the binding so the context no longer refers to this application once the
				// command returns, also when the command or a delayed task throws.
				ApplicationContext.BindContext(null, false);
			}

			// This line is reached only when nothing above threw. An exception instead leaves the
			// method after the finally block and reaches Revit, so Succeeded is never reported for
			// a dispatch that threw.
			return Autodesk.Revit.UI.Result.Succeeded;
		}
	}

	/// <summary>
	/// Revit queries this class, not GuiCommandExecute12, to decide whether command 12 is enabled.
	/// The two agree only because both hard-code 12.
	/// </summary>
	public class GuiCommandCanExecute12 : Autodesk.Revit.UI.IExternalCommandAvailability
	{
		/// <summary>
		/// The answer depends only on GuiManager and the number. Neither applicationData nor
		/// selectedCategories is passed on, so the selection Revit supplies plays no part here.
		/// </summary>
		public virtual bool IsCommandAvailable(Autodesk.Revit.UI.UIApplication applicationData, 
		Autodesk.Revit.DB.CategorySet selectedCategories)
		{
			// No BindContext call comes before this, so CanExecuteCommand sees whatever
			// ApplicationContext binding is current, if any, rather than applicationData.
			bool retVal= GuiManager.Instance().CanExecuteCommand((int)12);
			// GC.KeepAlive keeps this instance reachable until CanExecuteCommand has returned, so
			// the garbage collector cannot treat the object as collectable while the query is
			// still running.
			GC.KeepAlive(this);
			// The value is returned as GuiManager gave it, with nothing cached, so every
			// availability query asks GuiManager again.
			return retVal;
		}
	}

	[Autodesk.Revit.Attributes.TransactionAttribute(Autodesk.Revit.Attributes.TransactionMode.Manual)]
	public class GuiCommandExecute13 : Autodesk.Revit.UI.IExternalCommand
	{
		/// <summary>
		/// Traced for this number, a call runs BindContext(application, true), ExecuteCommand(13),
		/// ExecuteDelayedTasks(), then BindContext(null, false), and returns Succeeded.
		/// </summary>
		public virtual Autodesk.Revit.UI.Result Execute(Autodesk.Revit.UI.ExternalCommandData commandData, 
		ref string message, Autodesk.Revit.DB.ElementSet elements)
		{
			ApplicationContext.BindContext(commandData.Application, true);
			try
			{
				GuiManager.Instance().ExecuteCommand((int)13);
				GuiManager.Instance().ExecuteDelayedTasks();
			}
			finally
			{
				ApplicationContext.BindContext(null, false);
			}

			return Autodesk.Revit.UI.Result.Succeeded;
		}
	}

	public class GuiCommandCanExecute13 : Autodesk.Revit.UI.IExternalCommandAvailability
	{
		public virtual bool IsCommandAvailable(Autodesk.Revit.UI.UIApplication applicationData, 
		Autodesk.Revit.DB.CategorySet selectedCategories)
		{
			// This asks about 13, the same number GuiCommandExecute13 dispatches. If the two
			// numbers drifted apart, the enabled state and the action would refer to different
			// commands.
			bool retVal= GuiManager.Instance().CanExecuteCommand((int)13);
			GC.KeepAlive(this);
			return retVal;
		}
	}

	[Autodesk.Revit.Attributes.TransactionAttribute(Autodesk.Revit.Attributes.TransactionMode.Manual)]
	public class GuiCommandExecute14 : Autodesk.Revit.UI.IExternalCommand
	{
		public virtual Autodesk.Revit.UI.Result Execute(Autodesk.Revit.UI.ExternalCommandData commandData, 
		ref string message, Autodesk.Revit.DB.ElementSet elements)
		{
			// Each Execute binds from its own commandData, and every finally block in this file
			// clears the binding it made, so command 14 does not inherit a binding from an earlier
			// command here.
			ApplicationContext.BindContext(commandData.Application, true);
			try
			{
				GuiManager.Instance().ExecuteCommand((int)14);
				GuiManager.Instance().ExecuteDelayedTasks();
			}
			finally
			{
				ApplicationContext.BindContext(null, false);
			}

			return Autodesk.Revit.UI.Result.Succeeded;
		}
	}

	public class GuiCommandCanExecute14 : Autodesk.Revit.UI.IExternalCommandAvailability
	{
		public virtual bool IsCommandAvailable(Autodesk.Revit.UI.UIApplication applicationData, 
		Autodesk.Revit.DB.CategorySet selectedCategories)
		{
			bool retVal= GuiManager.Instance().CanExecuteCommand((int)14);
			// KeepAlive sits after the query and before the return, the last point at which this
			// object is still referenced by the method.
			GC.KeepAlive(this);
			return retVal;
		}
	}

	[Autodesk.Revit.Attributes.TransactionAttribute(Autodesk.Revit.Attributes.TransactionMode.Manual)]
	public class GuiCommandExecute15 : Autodesk.Revit.UI.IExternalCommand
	{
		public virtual Autodesk.Revit.UI.Result Execute(Autodesk.Revit.UI.ExternalCommandData commandData, 
		ref string message, Autodesk.Revit.DB.ElementSet elements)
		{
			ApplicationContext.BindContext(commandData.Application, true);
			try
			{
				GuiManager.Instance().ExecuteCommand((int)15);
				// GuiManager is asked to run its delayed tasks only after ExecuteCommand(15) has
				// returned, and before Execute hands control back to Revit.
				GuiManager.Instance().ExecuteDelayedTasks();
			}
			finally
			{
				ApplicationContext.BindContext(null, false);
			}

			return Autodesk.Revit.UI.Result.Succeeded;
		}
	}

	public class GuiCommandCanExecute15 : Autodesk.Revit.UI.IExternalCommandAvailability
	{
		public virtual bool IsCommandAvailable(Autodesk.Revit.UI.UIApplication applicationData, 
		Autodesk.Revit.DB.CategorySet selectedCategories)
		{
			// Availability of command 15 is worked out afresh on each query. Nothing in this class
			// remembers a previous answer.
			bool retVal= GuiManager.Instance().CanExecuteCommand((int)15);
			GC.KeepAlive(this);
			return retVal;
		}
	}

	[Autodesk.Revit.Attributes.TransactionAttribute(Autodesk.Revit.Attributes.TransactionMode.Manual)]
	public class GuiCommandExecute16 : Autodesk.Revit.UI.IExternalCommand
	{
		public virtual Autodesk.Revit.UI.Result Execute(Autodesk.Revit.UI.ExternalCommandData commandData, 
		ref string message, Autodesk.Revit.DB.ElementSet elements)
		{
			// The binding takes commandData.Application of this invocation together with true. The
			// matching clear in finally passes null and false.
			ApplicationContext.BindContext(commandData.Application, true);
			try
			{
				GuiManager.Instance().ExecuteCommand((int)16);
				GuiManager.Instance().ExecuteDelayedTasks();
			}
			finally
			{
				ApplicationContext.BindContext(null, false);
			}

			return Autodesk.Revit.UI.Result.Succeeded;
		}
	}

	public class GuiCommandCanExecute16 : Autodesk.Revit.UI.IExternalCommandAvailability
	{
		public virtual bool IsCommandAvailable(Autodesk.Revit.UI.UIApplication applicationData, 
		Autodesk.Revit.DB.CategorySet selectedCategories)
		{
			// The query for 16 runs under the caller's current context, not under a binding made
			// by this class.
			bool retVal= GuiManager.Instance().CanExecuteCommand((int)16);
			GC.KeepAlive(this);
			return retVal;
		}
	}

	[Autodesk.Revit.Attributes.TransactionAttribute(Autodesk.Revit.Attributes.TransactionMode.Manual)]
	public class GuiCommandExecute17 : Autodesk.Revit.UI.IExternalCommand
	{
		public virtual Autodesk.Revit.UI.Result Execute(Autodesk.Revit.UI.ExternalCommandData commandData, 
		ref string message, Autodesk.Revit.DB.ElementSet elements)
		{
			ApplicationContext.BindContext(commandData.Application, true);
			try
			{
				// Invoking the command bound to this class calls ExecuteCommand(17) once, then
				// ExecuteDelayedTasks once, then clears the binding, and Revit receives Succeeded.
				GuiManager.Instance().ExecuteCommand((int)17);
				GuiManager.Instance().ExecuteDelayedTasks();
			}
			finally
			{
				ApplicationContext.BindContext(null, false);
			}

			return Autodesk.Revit.UI.Result.Succeeded;
		}
	}

	public class GuiCommandCanExecute17 : Autodesk.Revit.UI.IExternalCommandAvailability
	{
		public virtual bool IsCommandAvailable(Autodesk.Revit.UI.UIApplication applicationData, 
		Autodesk.Revit.DB.CategorySet selectedCategories)
		{
			// Only the literal 17 separates this method from the other availability checks in this
			// file.
			bool retVal= GuiManager.Instance().CanExecuteCommand((int)17);
			GC.KeepAlive(this);
			return retVal;
		}
	}

	[Autodesk.Revit.Attributes.TransactionAttribute(Autodesk.Revit.Attributes.TransactionMode.Manual)]
	public class GuiCommandExecute18 : Autodesk.Revit.UI.IExternalCommand
	{
		public virtual Autodesk.Revit.UI.Result Execute(Autodesk.Revit.UI.ExternalCommandData commandData, 
		ref string message, Autodesk.Revit.DB.ElementSet elements)
		{
			ApplicationContext.BindContext(commandData.Application, true);
			try
			{
				// An exception from command 18 reaches Revit only after the finally block has
				// cleared the binding.
				GuiManager.Instance().ExecuteCommand((int)18);
				GuiManager.Instance().ExecuteDelayedTasks();
			}
			finally
			{
				// Unbinding in finally also covers the case where ExecuteDelayedTasks throws after
				// command 18 itself has completed.
				ApplicationContext.BindContext(null, false);
			}

			return Autodesk.Revit.UI.Result.Succeeded;
		}
	}

	public class GuiCommandCanExecute18 : Autodesk.Revit.UI.IExternalCommandAvailability
	{
		public virtual bool IsCommandAvailable(Autodesk.Revit.UI.UIApplication applicationData, 
		Autodesk.Revit.DB.CategorySet selectedCategories)
		{
			bool retVal= GuiManager.Instance().CanExecuteCommand((int)18);
			GC.KeepAlive(this);
			return retVal;
		}
	}

	[Autodesk.Revit.Attributes.TransactionAttribute(Autodesk.Revit.Attributes.TransactionMode.Manual)]
	public class GuiCommandExecute19 : Autodesk.Revit.UI.IExternalCommand
	{
		/// <summary>
		/// The try block has no early return, so the only ways out are the normal path ending in
		/// Succeeded and an exception. Both pass through the unbinding.
		/// </summary>
		public virtual Autodesk.Revit.UI.Result Execute(Autodesk.Revit.UI.ExternalCommandData commandData, 
		ref string message, Autodesk.Revit.DB.ElementSet elements)
		{
			ApplicationContext.BindContext(commandData.Application, true);
			try
			{
				GuiManager.Instance().ExecuteCommand((int)19);
				GuiManager.Instance().ExecuteDelayedTasks();
			}
			finally
			{
				ApplicationContext.BindContext(null, false);
			}

			return Autodesk.Revit.UI.Result.Succeeded;
		}
	}

	public class GuiCommandCanExecute19 : Autodesk.Revit.UI.IExternalCommandAvailability
	{
		public virtual bool IsCommandAvailable(Autodesk.Revit.UI.UIApplication applicationData, 
		Autodesk.Revit.DB.CategorySet selectedCategories)
		{
			// The result for 19 comes straight from GuiManager; this method adds no conditions of
			// its own.
			bool retVal= GuiManager.Instance().CanExecuteCommand((int)19);
			GC.KeepAlive(this);
			return retVal;
		}
	}

	[Autodesk.Revit.Attributes.TransactionAttribute(Autodesk.Revit.Attributes.TransactionMode.Manual)]
	public class GuiCommandExecute20 : Autodesk.Revit.UI.IExternalCommand
	{
		public virtual Autodesk.Revit.UI.Result Execute(Autodesk.Revit.UI.ExternalCommandData commandData, 
		ref string message, Autodesk.Revit.DB.ElementSet elements)
		{
			ApplicationContext.BindContext(commandData.Application, true);
			try
			{
				// The cast leaves the value unchanged: exactly 20 reaches GuiManager, the same
				// number GuiCommandCanExecute20 checks.
				GuiManager.Instance().ExecuteCommand((int)20);
				GuiManager.Instance().ExecuteDelayedTasks();
			}
			finally
			{
				ApplicationContext.BindContext(null, false);
			}

			return Autodesk.Revit.UI.Result.Succeeded;
		}
	}

	public class GuiCommandCanExecute20 : Autodesk.Revit.UI.IExternalCommandAvailability
	{
		public virtual bool IsCommandAvailable(Autodesk.Revit.UI.UIApplication applicationData, 
		Autodesk.Revit.DB.CategorySet selectedCategories)
		{
			// For 20, a false from GuiManager is what Revit gets as the enabled state of the
			// command, since it is returned unchanged.
			bool retVal= GuiManager.Instance().CanExecuteCommand((int)20);
			GC.KeepAlive(this);
			return retVal;
		}
	}

	[Autodesk.Revit.Attributes.TransactionAttribute(Autodesk.Revit.Attributes.TransactionMode.Manual)]
	public class GuiCommandExecute21 : Autodesk.Revit.UI.IExternalCommand
	{
		public virtual Autodesk.Revit.UI.Result Execute(Autodesk.Revit.UI.ExternalCommandData commandData, 
		ref string message, Autodesk.Revit.DB.ElementSet elements)
		{
			// The command-data application for 21 is bound before anything is dispatched, so it is
			// in place for the whole of ExecuteCommand and ExecuteDelayedTasks.
			ApplicationContext.BindContext(commandData.Application, true);
			try
			{
				GuiManager.Instance().ExecuteCommand((int)21);
				GuiManager.Instance().ExecuteDelayedTasks();
			}
			finally
			{
				ApplicationContext.BindContext(null, false);
			}

			return Autodesk.Revit.UI.Result.Succeeded;
		}
	}

	/// <summary>
	/// Revit creates availability classes from their type, so this class stays public with the
	/// implicit parameterless constructor, and it keeps no state between queries.
	/// </summary>
	public class GuiCommandCanExecute21 : Autodesk.Revit.UI.IExternalCommandAvailability
	{
		public virtual bool IsCommandAvailable(Autodesk.Revit.UI.UIApplication applicationData, 
		Autodesk.Revit.DB.CategorySet selectedCategories)
		{
			bool retVal= GuiManager.Instance().CanExecuteCommand((int)21);
			GC.KeepAlive(this);
			return retVal;
		}
	}

	[Autodesk.Revit.Attributes.TransactionAttribute(Autodesk.Revit.Attributes.TransactionMode.Manual)]
	public class GuiCommandExecute22 : Autodesk.Revit.UI.IExternalCommand
	{
		public virtual Autodesk.Revit.UI.Result Execute(Autodesk.Revit.UI.ExternalCommandData commandData, 
		ref string message, Autodesk.Revit.DB.ElementSet elements)
		{
			ApplicationContext.BindContext(commandData.Application, true);
			try
			{
				// Same bind, dispatch, drain, unbind order as the other commands, here with the
				// number 22.
				GuiManager.Instance().ExecuteCommand((int)22);
				GuiManager.Instance().ExecuteDelayedTasks();
			}
			finally
			{
				ApplicationContext.BindContext(null, false);
			}

			return Autodesk.Revit.UI.Result.Succeeded;
		}
	}

	public class GuiCommandCanExecute22 : Autodesk.Revit.UI.IExternalCommandAvailability
	{
		public virtual bool IsCommandAvailable(Autodesk.Revit.UI.UIApplication applicationData, 
		Autodesk.Revit.DB.CategorySet selectedCategories)
		{
			// Availability for 22 depends only on GuiManager and is not limited by the categories
			// in the current selection.
			bool retVal= GuiManager.Instance().CanExecuteCommand((int)22);
			GC.KeepAlive(this);
			return retVal;
		}
	}

	[Autodesk.Revit.Attributes.TransactionAttribute(Autodesk.Revit.Attributes.TransactionMode.Manual)]
	public class GuiCommandExecute23 : Autodesk.Revit.UI.IExternalCommand
	{
		public virtual Autodesk.Revit.UI.Result Execute(Autodesk.Revit.UI.ExternalCommandData commandData, 
		ref string message, Autodesk.Revit.DB.ElementSet elements)
		{
			ApplicationContext.BindContext(commandData.Application, true);
			try
			{
				// If command 23 throws, the delayed tasks that would follow it in the try block
				// are not run on this call.
				GuiManager.Instance().ExecuteCommand((int)23);
				GuiManager.Instance().ExecuteDelayedTasks();
			}
			finally
			{
				ApplicationContext.BindContext(null, false);
			}

			return Autodesk.Revit.UI.Result.Succeeded;
		}
	}

	public class GuiCommandCanExecute23 : Autodesk.Revit.UI.IExternalCommandAvailability
	{
		public virtual bool IsCommandAvailable(Autodesk.Revit.UI.UIApplication applicationData, 
		Autodesk.Revit.DB.CategorySet selectedCategories)
		{
			// The number 23 must stay equal to the one in GuiCommandExecute23.
			bool retVal= GuiManager.Instance().CanExecuteCommand((int)23);
			GC.KeepAlive(this);
			return retVal;
		}
	}

	[Autodesk.Revit.Attributes.TransactionAttribute(Autodesk.Revit.Attributes.TransactionMode.Manual)]
	public class GuiCommandExecute24 : Autodesk.Revit.UI.IExternalCommand
	{
		public virtual Autodesk.Revit.UI.Result Execute(Autodesk.Revit.UI.ExternalCommandData commandData, 
		ref string message, Autodesk.Revit.DB.ElementSet elements)
		{
			// The binding for command 24 lasts only for this method: it is created here and
			// cleared in the finally block below.
			ApplicationContext.BindContext(commandData.Application, true);
			try
			{
				GuiManager.Instance().ExecuteCommand((int)24);
				GuiManager.Instance().ExecuteDelayedTasks();
			}
			finally
			{
				ApplicationContext.BindContext(null, false);
			}

			return Autodesk.Revit.UI.Result.Succeeded;
		}
	}

	public class GuiCommandCanExecute24 : Autodesk.Revit.UI.IExternalCommandAvailability
	{
		public virtual bool IsCommandAvailable(Autodesk.Revit.UI.UIApplication applicationData, 
		Autodesk.Revit.DB.CategorySet selectedCategories)
		{
			// The check for 24 is answered by GuiManager alone; this class contributes only the
			// number.
			bool retVal= GuiManager.Instance().CanExecuteCommand((int)24);
			GC.KeepAlive(this);
			return retVal;
		}
	}

	[Autodesk.Revit.Attributes.TransactionAttribute(Autodesk.Revit.Attributes.TransactionMode.Manual)]
	public class GuiCommandExecute25 : Autodesk.Revit.UI.IExternalCommand
	{
		public virtual Autodesk.Revit.UI.Result Execute(Autodesk.Revit.UI.ExternalCommandData commandData, 
		ref string message, Autodesk.Revit.DB.ElementSet elements)
		{
			ApplicationContext.BindContext(commandData.Application, true);
			try
			{
				// The number 25 selects the command inside GuiManager, and nothing else in this
				// method varies with it.
				GuiManager.Instance().ExecuteCommand((int)25);
				GuiManager.Instance().ExecuteDelayedTasks();
			}
			finally
			{
				ApplicationContext.BindContext(null, false);
			}

			return Autodesk.Revit.UI.Result.Succeeded;
		}
	}

	public class GuiCommandCanExecute25 : Autodesk.Revit.UI.IExternalCommandAvailability
	{
		public virtual bool IsCommandAvailable(Autodesk.Revit.UI.UIApplication applicationData, 
		Autodesk.Revit.DB.CategorySet selectedCategories)
		{
			bool retVal= GuiManager.Instance().CanExecuteCommand((int)25);
			// Keeps this availability object for 25 reachable until the query has returned.
			GC.KeepAlive(this);
			return retVal;
		}
	}

	[Autodesk.Revit.Attributes.TransactionAttribute(Autodesk.Revit.Attributes.TransactionMode.Manual)]
	public class GuiCommandExecute26 : Autodesk.Revit.UI.IExternalCommand
	{
		public virtual Autodesk.Revit.UI.Result Execute(Autodesk.Revit.UI.ExternalCommandData commandData, 
		ref string message, Autodesk.Revit.DB.ElementSet elements)
		{
			ApplicationContext.BindContext(commandData.Application, true);
			try
			{
				// Command 26 follows the same sequence; only this literal separates it from its
				// neighbours.
				GuiManager.Instance().ExecuteCommand((int)26);
				GuiManager.Instance().ExecuteDelayedTasks();
			}
			finally
			{
				ApplicationContext.BindContext(null, false);
			}

			return Autodesk.Revit.UI.Result.Succeeded;
		}
	}

	public class GuiCommandCanExecute26 : Autodesk.Revit.UI.IExternalCommandAvailability
	{
		public virtual bool IsCommandAvailable(Autodesk.Revit.UI.UIApplication applicationData, 
		Autodesk.Revit.DB.CategorySet selectedCategories)
		{
			// The query for 26 is made without rebinding ApplicationContext.
			bool retVal= GuiManager.Instance().CanExecuteCommand((int)26);
			GC.KeepAlive(this);
			return retVal;
		}
	}

	[Autodesk.Revit.Attributes.TransactionAttribute(Autodesk.Revit.Attributes.TransactionMode.Manual)]
	public class GuiCommandExecute27 : Autodesk.Revit.UI.IExternalCommand
	{
		public virtual Autodesk.Revit.UI.Result Execute(Autodesk.Revit.UI.ExternalCommandData commandData, 
		ref string message, Autodesk.Revit.DB.ElementSet elements)
		{
			ApplicationContext.BindContext(commandData.Application, true);
			try
			{
				// For 27, ExecuteDelayedTasks runs right after this call while the binding made
				// above is still present.
				GuiManager.Instance().ExecuteCommand((int)27);
				GuiManager.Instance().ExecuteDelayedTasks();
			}
			finally
			{
				ApplicationContext.BindContext(null, false);
			}

			return Autodesk.Revit.UI.Result.Succeeded;
		}
	}

	public class GuiCommandCanExecute27 : Autodesk.Revit.UI.IExternalCommandAvailability
	{
		public virtual bool IsCommandAvailable(Autodesk.Revit.UI.UIApplication applicationData, 
		Autodesk.Revit.DB.CategorySet selectedCategories)
		{
			// Returns whatever GuiManager reports for 27, unchanged.
			bool retVal= GuiManager.Instance().CanExecuteCommand((int)27);
			GC.KeepAlive(this);
			return retVal;
		}
	}

	[Autodesk.Revit.Attributes.TransactionAttribute(Autodesk.Revit.Attributes.TransactionMode.Manual)]
	public class GuiCommandExecute28 : Autodesk.Revit.UI.IExternalCommand
	{
		public virtual Autodesk.Revit.UI.Result Execute(Autodesk.Revit.UI.ExternalCommandData commandData, 
		ref string message, Autodesk.Revit.DB.ElementSet elements)
		{
			ApplicationContext.BindContext(commandData.Application, true);
			try
			{
				// Dispatches command 28. A failure here propagates to Revit after unbinding
				// instead of producing Succeeded.
				GuiManager.Instance().ExecuteCommand((int)28);
				GuiManager.Instance().ExecuteDelayedTasks();
			}
			finally
			{
				ApplicationContext.BindContext(null, false);
			}

			return Autodesk.Revit.UI.Result.Succeeded;
		}
	}

	public class GuiCommandCanExecute28 : Autodesk.Revit.UI.IExternalCommandAvailability
	{
		public virtual bool IsCommandAvailable(Autodesk.Revit.UI.UIApplication applicationData, 
		Autodesk.Revit.DB.CategorySet selectedCategories)
		{
			// The number 28 here and in GuiCommandExecute28 must stay equal.
			bool retVal= GuiManager.Instance().CanExecuteCommand((int)28);
			GC.KeepAlive(this);
			return retVal;
		}
	}

	[Autodesk.Revit.Attributes.TransactionAttribute(Autodesk.Revit.Attributes.TransactionMode.Manual)]
	public class GuiCommandExecute29 : Autodesk.Revit.UI.IExternalCommand
	{
		public virtual Autodesk.Revit.UI.Result Execute(Autodesk.Revit.UI.ExternalCommandData commandData, 
		ref string message, Autodesk.Revit.DB.ElementSet elements)
		{
			ApplicationContext.BindContext(commandData.Application, true);
			try
			{
				// Command 29 runs with the application from this invocation bound, which the
				// finally block clears afterwards.
				GuiManager.Instance().ExecuteCommand((int)29);
				GuiManager.Instance().ExecuteDelayedTasks();
			}
			finally
			{
				ApplicationContext.BindContext(null, false);
			}

			return Autodesk.Revit.UI.Result.Succeeded;
		}
	}

	public class GuiCommandCanExecute29 : Autodesk.Revit.UI.IExternalCommandAvailability
	{
		public virtual bool IsCommandAvailable(Autodesk.Revit.UI.UIApplication applicationData, 
		Autodesk.Revit.DB.CategorySet selectedCategories)
		{
			// The availability of 29 is recomputed on each query, with no caching in this class.
			bool retVal= GuiManager.Instance().CanExecuteCommand((int)29);
			GC.KeepAlive(this);
			return retVal;
		}
	}

	[Autodesk.Revit.Attributes.TransactionAttribute(Autodesk.Revit.Attributes.TransactionMode.Manual)]
	public class GuiCommandExecute30 : Autodesk.Revit.UI.IExternalCommand
	{
		public virtual Autodesk.Revit.UI.Result Execute(Autodesk.Revit.UI.ExternalCommandData commandData, 
		ref string message, Autodesk.Revit.DB.ElementSet elements)
		{
			ApplicationContext.BindContext(commandData.Application, true);
			try
			{
				// The same sequence again, here with the number 30.
				GuiManager.Instance().ExecuteCommand((int)30);
				GuiManager.Instance().ExecuteDelayedTasks();
			}
			finally
			{
				ApplicationContext.BindContext(null, false);
			}

			return Autodesk.Revit.UI.Result.Succeeded;
		}
	}

	public class GuiCommandCanExecute30 : Autodesk.Revit.UI.IExternalCommandAvailability
	{
		public virtual bool IsCommandAvailable(Autodesk.Revit.UI.UIApplication applicationData, 
		Autodesk.Revit.DB.CategorySet selectedCategories)
		{
			// The check for 30 ignores both parameters and depends only on GuiManager.
			bool retVal= GuiManager.Instance().CanExecuteCommand((int)30);
			GC.KeepAlive(this);
			return retVal;
		}
	}

	[Autodesk.Revit.Attributes.TransactionAttribute(Autodesk.Revit.Attributes.TransactionMode.Manual)]
	public class GuiCommandExecute31 : Autodesk.Revit.UI.IExternalCommand
	{
		public virtual Autodesk.Revit.UI.Result Execute(Autodesk.Revit.UI.ExternalCommandData commandData, 
		ref string message, Autodesk.Revit.DB.ElementSet elements)
		{
			ApplicationContext.BindContext(commandData.Application, true);
			try
			{
				// Dispatches command 31. The finally block below clears the binding whether this
				// call returns or throws.
				GuiManager.Instance().ExecuteCommand((int)31);
				GuiManager.Instance().ExecuteDelayedTasks();
			}
			finally
			{
				ApplicationContext.BindContext(null, false);
			}

			return Autodesk.Revit.UI.Result.Succeeded;
		}
	}

	public class GuiCommandCanExecute31 : Autodesk.Revit.UI.IExternalCommandAvailability
	{
		public virtual bool IsCommandAvailable(Autodesk.Revit.UI.UIApplication applicationData, 
		Autodesk.Revit.DB.CategorySet selectedCategories)
		{
			// The query for 31 runs without a binding from this class.
			bool retVal= GuiManager.Instance().CanExecuteCommand((int)31);
			GC.KeepAlive(this);
			return retVal;
		}
	}

	[Autodesk.Revit.Attributes.TransactionAttribute(Autodesk.Revit.Attributes.TransactionMode.Manual)]
	public class GuiCommandExecute32 : Autodesk.Revit.UI.IExternalCommand
	{
		public virtual Autodesk.Revit.UI.Result Execute(Autodesk.Revit.UI.ExternalCommandData commandData, 
		ref string message, Autodesk.Revit.DB.ElementSet elements)
		{
			ApplicationContext.BindContext(commandData.Application, true);
			try
			{
				// Command 32: if this call throws, the delayed tasks are skipped and the binding
				// is still cleared.
				GuiManager.Instance().ExecuteCommand((int)32);
				GuiManager.Instance().ExecuteDelayedTasks();
			}
			finally
			{
				ApplicationContext.BindContext(null, false);
			}

			return Autodesk.Revit.UI.Result.Succeeded;
		}
	}

	public class GuiCommandCanExecute32 : Autodesk.Revit.UI.IExternalCommandAvailability
	{
		public virtual bool IsCommandAvailable(Autodesk.Revit.UI.UIApplication applicationData, 
		Autodesk.Revit.DB.CategorySet selectedCategories)
		{
			// The availability of 32 is taken directly from GuiManager.
			bool retVal= GuiManager.Instance().CanExecuteCommand((int)32);
			GC.KeepAlive(this);
			return retVal;
		}
	}

	[Autodesk.Revit.Attributes.TransactionAttribute(Autodesk.Revit.Attributes.TransactionMode.Manual)]
	public class GuiCommandExecute33 : Autodesk.Revit.UI.IExternalCommand
	{
		public virtual Autodesk.Revit.UI.Result Execute(Autodesk.Revit.UI.ExternalCommandData commandData, 
		ref string message, Autodesk.Revit.DB.ElementSet elements)
		{
			ApplicationContext.BindContext(commandData.Application, true);
			try
			{
				// This number, 33, must match the one in GuiCommandCanExecute33.
				GuiManager.Instance().ExecuteCommand((int)33);
				GuiManager.Instance().ExecuteDelayedTasks();
			}
			finally
			{
				ApplicationContext.BindContext(null, false);
			}

			return Autodesk.Revit.UI.Result.Succeeded;
		}
	}

	public class GuiCommandCanExecute33 : Autodesk.Revit.UI.IExternalCommandAvailability
	{
		public virtual bool IsCommandAvailable(Autodesk.Revit.UI.UIApplication applicationData, 
		Autodesk.Revit.DB.CategorySet selectedCategories)
		{
			// The query for 33 is answered by GuiManager with the caller's current context.
			bool retVal= GuiManager.Instance().CanExecuteCommand((int)33);
			GC.KeepAlive(this);
			return retVal;
		}
	}

	[Autodesk.Revit.Attributes.TransactionAttribute(Autodesk.Revit.Attributes.TransactionMode.Manual)]
	public class GuiCommandExecute34 : Autodesk.Revit.UI.IExternalCommand
	{
		public virtual Autodesk.Revit.UI.Result Execute(Autodesk.Revit.UI.ExternalCommandData commandData, 
		ref string message, Autodesk.Revit.DB.ElementSet elements)
		{
			ApplicationContext.BindContext(commandData.Application, true);
			try
			{
				// Command 34: the binding made just above stays in place only until the finally
				// block clears it.
				GuiManager.Instance().ExecuteCommand((int)34);
				GuiManager.Instance().ExecuteDelayedTasks();
			}
			finally
			{
				ApplicationContext.BindContext(null, false);
			}

			return Autodesk.Revit.UI.Result.Succeeded;
		}
	}

	public class GuiCommandCanExecute34 : Autodesk.Revit.UI.IExternalCommandAvailability
	{
		public virtual bool IsCommandAvailable(Autodesk.Revit.UI.UIApplication applicationData, 
		Autodesk.Revit.DB.CategorySet selectedCategories)
		{
			// GuiManager's answer for 34 is returned as is.
			bool retVal= GuiManager.Instance().CanExecuteCommand((int)34);
			GC.KeepAlive(this);
			return retVal;
		}
	}

	[Autodesk.Revit.Attributes.TransactionAttribute(Autodesk.Revit.Attributes.TransactionMode.Manual)]
	public class GuiCommandExecute35 : Autodesk.Revit.UI.IExternalCommand
	{
		public virtual Autodesk.Revit.UI.Result Execute(Autodesk.Revit.UI.ExternalCommandData commandData, 
		ref string message, Autodesk.Revit.DB.ElementSet elements)
		{
			ApplicationContext.BindContext(commandData.Application, true);
			try
			{
				// Dispatches command 35 while commandData.Application is bound through
				// ApplicationContext.
				GuiManager.Instance().ExecuteCommand((int)35);
				GuiManager.Instance().ExecuteDelayedTasks();
			}
			finally
			{
				ApplicationContext.BindContext(null, false);
			}

			return Autodesk.Revit.UI.Result.Succeeded;
		}
	}

	public class GuiCommandCanExecute35 : Autodesk.Revit.UI.IExternalCommandAvailability
	{
		public virtual bool IsCommandAvailable(Autodesk.Revit.UI.UIApplication applicationData, 
		Autodesk.Revit.DB.CategorySet selectedCategories)
		{
			// Nothing in this check depends on the selected categories; only the number 35 is
			// passed on.
			bool retVal= GuiManager.Instance().CanExecuteCommand((int)35);
			GC.KeepAlive(this);
			return retVal;
		}
	}

	[Autodesk.Revit.Attributes.TransactionAttribute(Autodesk.Revit.Attributes.TransactionMode.Manual)]
	public class GuiCommandExecute36 : Autodesk.Revit.UI.IExternalCommand
	{
		public virtual Autodesk.Revit.UI.Result Execute(Autodesk.Revit.UI.ExternalCommandData commandData, 
		ref string message, Autodesk.Revit.DB.ElementSet elements)
		{
			ApplicationContext.BindContext(commandData.Application, true);
			try
			{
				// Command 36, the highest number in this file, uses the same bind, dispatch,
				// drain, unbind sequence as 12 through 35.
				GuiManager.Instance().ExecuteCommand((int)36);
				GuiManager.Instance().ExecuteDelayedTasks();
			}
			finally
			{
				ApplicationContext.BindContext(null, false);
			}

			return Autodesk.Revit.UI.Result.Succeeded;
		}
	}

	/// <summary>
	/// Availability of command 36; the number must match GuiCommandExecute36.
	/// </summary>
	public class GuiCommandCanExecute36 : Autodesk.Revit.UI.IExternalCommandAvailability
	{
		/// <summary>
		/// The answer depends only on GuiManager and the number; the application and categories
		/// passed in are not forwarded.
		/// </summary>
		public virtual bool IsCommandAvailable(Autodesk.Revit.UI.UIApplication applicationData, 
		Autodesk.Revit.DB.CategorySet selectedCategories)
		{
			// Like every availability check in this file, this query runs without calling
			// BindContext.
			bool retVal= GuiManager.Instance().CanExecuteCommand((int)36);
			// KeepAlive keeps this instance reachable until GuiManager has answered for command
			// 36.
			GC.KeepAlive(this);
			return retVal;
		}
	}
}
