/*
 * Defines twelve pairs of Revit command classes, numbered 0 to 11, each pair tied to one command
 * index of the GuiManager. The Execute class binds the command's UIApplication through
 * ApplicationContext, asks the manager to run the command with that index and then its delayed
 * tasks, and unbinds the context in a finally. The CanExecute class of each pair asks the manager
 * whether that index may run now, with no context bound. Only the number passed to the manager
 * differs between pairs.
 */
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.Attributes;

namespace Rentadex.BelriTia.Revit
{
    #region Command extensibilities
    /// <summary>
    /// Runs command index 0. TransactionMode.Manual makes Revit open no transaction for this
    /// command, so any transaction is left to the code run under ExecuteCommand.
    /// </summary>
    [Transaction(Autodesk.Revit.Attributes.TransactionMode.Manual)]
    public class GuiCommandExecute0 : Autodesk.Revit.UI.IExternalCommand
    {
        public virtual Autodesk.Revit.UI.Result Execute(Autodesk.Revit.UI.ExternalCommandData commandData, ref System.String message, Autodesk.Revit.DB.ElementSet elements)
        {
            // prepare context
            ApplicationContext.BindContext(commandData.Application, true);
            // The finally unbinds the context even when a manager call throws, so the binding
            // never outlives this call; the exception still leaves Execute.
            try
            {
                // update manager
                GuiManager manager = GuiManager.Instance();
                manager.ExecuteCommand(0);
                // Delayed tasks run only after the command itself, and still inside the bound
                // context.
                manager.ExecuteDelayedTasks();
            }
            finally
            {
                // finish context
                ApplicationContext.BindContext(default(Autodesk.Revit.UI.UIApplication), false);
            }
            // Succeeded is returned whenever no exception escapes; message and elements are left
            // as passed in.
            return Autodesk.Revit.UI.Result.Succeeded;
        }
    }

    /// <summary>
    /// Answers availability for index 0, the same index that GuiCommandExecute0 runs.
    /// </summary>
    public class GuiCommandCanExecute0 : Autodesk.Revit.UI.IExternalCommandAvailability
    {
        public virtual System.Boolean IsCommandAvailable(Autodesk.Revit.UI.UIApplication applicationData, Autodesk.Revit.DB.CategorySet selectedCategories)
        {
            // update manager
            GuiManager manager = GuiManager.Instance();
            // Neither applicationData nor selectedCategories is passed on, so the answer depends
            // only on the manager and the index.
            System.Boolean result = manager.CanExecuteCommand(0);

            // Keeps this instance reachable until the result is in hand.
            System.GC.KeepAlive(this);
            return result;
        }
    }

    /// <summary>
    /// Follows the same sequence as GuiCommandExecute0 with index 1: bind, run, run delayed tasks,
    /// unbind.
    /// </summary>
    [Transaction(Autodesk.Revit.Attributes.TransactionMode.Manual)]
    public class GuiCommandExecute1 : Autodesk.Revit.UI.IExternalCommand
    {
        public virtual Autodesk.Revit.UI.Result Execute(Autodesk.Revit.UI.ExternalCommandData commandData, ref System.String message, Autodesk.Revit.DB.ElementSet elements)
        {
            // prepare context
            ApplicationContext.BindContext(commandData.Application, true);
            try
            {
                // update manager
                GuiManager manager = GuiManager.Instance();
                // Index 1 selects the command. It must match the index in GuiCommandCanExecute1,
                // or availability would be checked for a different command than the one run.
                manager.ExecuteCommand(1);
                manager.ExecuteDelayedTasks();
            }
            finally
            {
                // finish context
                ApplicationContext.BindContext(default(Autodesk.Revit.UI.UIApplication), false);
            }
            return Autodesk.Revit.UI.Result.Succeeded;
        }
    }

    /// <summary>
    /// Checks availability for index 1. Unlike Execute, it binds no context, so CanExecuteCommand
    /// runs without the binding made by BindContext.
    /// </summary>
    public class GuiCommandCanExecute1 : Autodesk.Revit.UI.IExternalCommandAvailability
    {
        public virtual System.Boolean IsCommandAvailable(Autodesk.Revit.UI.UIApplication applicationData, Autodesk.Revit.DB.CategorySet selectedCategories)
        {
            // update manager
            GuiManager manager = GuiManager.Instance();
            System.Boolean result = manager.CanExecuteCommand(1);

            System.GC.KeepAlive(this);
            return result;
        }
    }

    /// <summary>
    /// Runs index 2 in the same bind, run, unbind order as the other Execute classes.
    /// </summary>
    [Transaction(Autodesk.Revit.Attributes.TransactionMode.Manual)]
    public class GuiCommandExecute2 : Autodesk.Revit.UI.IExternalCommand
    {
        public virtual Autodesk.Revit.UI.Result Execute(Autodesk.Revit.UI.ExternalCommandData commandData, ref System.String message, Autodesk.Revit.DB.ElementSet elements)
        {
            // prepare context
            ApplicationContext.BindContext(commandData.Application, true);
            // BindContext is called before the try, so if binding itself throws, the finally does
            // not run and no unbind call follows.
            try
            {
                // update manager
                GuiManager manager = GuiManager.Instance();
                manager.ExecuteCommand(2);
                manager.ExecuteDelayedTasks();
            }
            finally
            {
                // finish context
                ApplicationContext.BindContext(default(Autodesk.Revit.UI.UIApplication), false);
            }
            return Autodesk.Revit.UI.Result.Succeeded;
        }
    }

    /// <summary>
    /// Reports whether index 2 can run; the value goes unchanged from CanExecuteCommand to Revit.
    /// </summary>
    public class GuiCommandCanExecute2 : Autodesk.Revit.UI.IExternalCommandAvailability
    {
        public virtual System.Boolean IsCommandAvailable(Autodesk.Revit.UI.UIApplication applicationData, Autodesk.Revit.DB.CategorySet selectedCategories)
        {
            // update manager
            GuiManager manager = GuiManager.Instance();
            System.Boolean result = manager.CanExecuteCommand(2);

            System.GC.KeepAlive(this);
            return result;
        }
    }

    /// <summary>
    /// Runs command index 3.
    /// </summary>
    [Transaction(Autodesk.Revit.Attributes.TransactionMode.Manual)]
    public class GuiCommandExecute3 : Autodesk.Revit.UI.IExternalCommand
    {
        public virtual Autodesk.Revit.UI.Result Execute(Autodesk.Revit.UI.ExternalCommandData commandData, ref System.String message, Autodesk.Revit.DB.ElementSet elements)
        {
            // prepare context
            ApplicationContext.BindContext(commandData.Application, true);
            try
            {
                // update manager
                GuiManager manager = GuiManager.Instance();
                // ExecuteCommand must come before ExecuteDelayedTasks, and both go to the same
                // manager object fetched once above.
                manager.ExecuteCommand(3);
                manager.ExecuteDelayedTasks();
            }
            finally
            {
                // finish context
                ApplicationContext.BindContext(default(Autodesk.Revit.UI.UIApplication), false);
            }
            // Execute never returns Failed or Cancelled; a problem shows only as an exception.
            return Autodesk.Revit.UI.Result.Succeeded;
        }
    }

    /// <summary>
    /// Checks availability for index 3. The manager is fetched anew on each call rather than kept
    /// in a field.
    /// </summary>
    public class GuiCommandCanExecute3 : Autodesk.Revit.UI.IExternalCommandAvailability
    {
        public virtual System.Boolean IsCommandAvailable(Autodesk.Revit.UI.UIApplication applicationData, Autodesk.Revit.DB.CategorySet selectedCategories)
        {
            // update manager
            GuiManager manager = GuiManager.Instance();
            System.Boolean result = manager.CanExecuteCommand(3);

            System.GC.KeepAlive(this);
            return result;
        }
    }

    /// <summary>
    /// Runs index 4. Unbinding passes default(UIApplication), which is null for this class type,
    /// together with false.
    /// </summary>
    [Transaction(Autodesk.Revit.Attributes.TransactionMode.Manual)]
    public class GuiCommandExecute4 : Autodesk.Revit.UI.IExternalCommand
    {
        public virtual Autodesk.Revit.UI.Result Execute(Autodesk.Revit.UI.ExternalCommandData commandData, ref System.String message, Autodesk.Revit.DB.ElementSet elements)
        {
            // prepare context
            ApplicationContext.BindContext(commandData.Application, true);
            try
            {
                // update manager
                GuiManager manager = GuiManager.Instance();
                // Runs the command with index 4; only this number separates it from its sibling
                // classes.
                manager.ExecuteCommand(4);
                manager.ExecuteDelayedTasks();
            }
            finally
            {
                // finish context
                ApplicationContext.BindContext(default(Autodesk.Revit.UI.UIApplication), false);
            }
            return Autodesk.Revit.UI.Result.Succeeded;
        }
    }

    /// <summary>
    /// Checks availability for index 4.
    /// </summary>
    public class GuiCommandCanExecute4 : Autodesk.Revit.UI.IExternalCommandAvailability
    {
        public virtual System.Boolean IsCommandAvailable(Autodesk.Revit.UI.UIApplication applicationData, Autodesk.Revit.DB.CategorySet selectedCategories)
        {
            // update manager
            GuiManager manager = GuiManager.Instance();
            // The selected categories are ignored, so availability does not change with what is
            // selected, only with the manager's answer for 4.
            System.Boolean result = manager.CanExecuteCommand(4);

            System.GC.KeepAlive(this);
            return result;
        }
    }

    /// <summary>
    /// Runs command index 5 in the bound context.
    /// </summary>
    [Transaction(Autodesk.Revit.Attributes.TransactionMode.Manual)]
    public class GuiCommandExecute5 : Autodesk.Revit.UI.IExternalCommand
    {
        public virtual Autodesk.Revit.UI.Result Execute(Autodesk.Revit.UI.ExternalCommandData commandData, ref System.String message, Autodesk.Revit.DB.ElementSet elements)
        {
            // prepare context
            ApplicationContext.BindContext(commandData.Application, true);
            try
            {
                // update manager
                GuiManager manager = GuiManager.Instance();
                // Index 5 here must stay equal to the one in GuiCommandCanExecute5.
                manager.ExecuteCommand(5);
                manager.ExecuteDelayedTasks();
            }
            finally
            {
                // finish context
                ApplicationContext.BindContext(default(Autodesk.Revit.UI.UIApplication), false);
            }
            // Returns Succeeded, as every Execute class here does.
            return Autodesk.Revit.UI.Result.Succeeded;
        }
    }

    /// <summary>
    /// Checks availability for index 5, answered by CanExecuteCommand(5).
    /// </summary>
    public class GuiCommandCanExecute5 : Autodesk.Revit.UI.IExternalCommandAvailability
    {
        public virtual System.Boolean IsCommandAvailable(Autodesk.Revit.UI.UIApplication applicationData, Autodesk.Revit.DB.CategorySet selectedCategories)
        {
            // update manager
            GuiManager manager = GuiManager.Instance();
            System.Boolean result = manager.CanExecuteCommand(5);

            System.GC.KeepAlive(this);
            return result;
        }
    }

    /// <summary>
    /// Runs command index 6.
    /// </summary>
    [Transaction(Autodesk.Revit.Attributes.TransactionMode.Manual)]
    public class GuiCommandExecute6 : Autodesk.Revit.UI.IExternalCommand
    {
        public virtual Autodesk.Revit.UI.Result Execute(Autodesk.Revit.UI.ExternalCommandData commandData, ref System.String message, Autodesk.Revit.DB.ElementSet elements)
        {
            // prepare context
            ApplicationContext.BindContext(commandData.Application, true);
            // The context stays bound only for the span of this try, covering both manager calls.
            try
            {
                // update manager
                GuiManager manager = GuiManager.Instance();
                manager.ExecuteCommand(6);
                manager.ExecuteDelayedTasks();
            }
            finally
            {
                // finish context
                ApplicationContext.BindContext(default(Autodesk.Revit.UI.UIApplication), false);
            }
            return Autodesk.Revit.UI.Result.Succeeded;
        }
    }

    /// <summary>
    /// Checks availability for index 6; no Revit state from applicationData is used.
    /// </summary>
    public class GuiCommandCanExecute6 : Autodesk.Revit.UI.IExternalCommandAvailability
    {
        public virtual System.Boolean IsCommandAvailable(Autodesk.Revit.UI.UIApplication applicationData, Autodesk.Revit.DB.CategorySet selectedCategories)
        {
            // update manager
            GuiManager manager = GuiManager.Instance();
            System.Boolean result = manager.CanExecuteCommand(6);

            System.GC.KeepAlive(this);
            return result;
        }
    }

    /// <summary>
    /// Runs command index 7, with the context bound for the duration of the call.
    /// </summary>
    [Transaction(Autodesk.Revit.Attributes.TransactionMode.Manual)]
    public class GuiCommandExecute7 : Autodesk.Revit.UI.IExternalCommand
    {
        public virtual Autodesk.Revit.UI.Result Execute(Autodesk.Revit.UI.ExternalCommandData commandData, ref System.String message, Autodesk.Revit.DB.ElementSet elements)
        {
            // prepare context
            ApplicationContext.BindContext(commandData.Application, true);
            try
            {
                // update manager
                GuiManager manager = GuiManager.Instance();
                manager.ExecuteCommand(7);
                // Called even when ExecuteCommand(7) returns normally with nothing queued;
                // whatever it runs is up to the manager.
                manager.ExecuteDelayedTasks();
            }
            finally
            {
                // finish context
                ApplicationContext.BindContext(default(Autodesk.Revit.UI.UIApplication), false);
            }
            return Autodesk.Revit.UI.Result.Succeeded;
        }
    }

    /// <summary>
    /// Checks availability for index 7, paired with GuiCommandExecute7.
    /// </summary>
    public class GuiCommandCanExecute7 : Autodesk.Revit.UI.IExternalCommandAvailability
    {
        public virtual System.Boolean IsCommandAvailable(Autodesk.Revit.UI.UIApplication applicationData, Autodesk.Revit.DB.CategorySet selectedCategories)
        {
            // update manager
            GuiManager manager = GuiManager.Instance();
            System.Boolean result = manager.CanExecuteCommand(7);

            System.GC.KeepAlive(this);
            return result;
        }
    }

    /// <summary>
    /// Runs command index 8.
    /// </summary>
    [Transaction(Autodesk.Revit.Attributes.TransactionMode.Manual)]
    public class GuiCommandExecute8 : Autodesk.Revit.UI.IExternalCommand
    {
        public virtual Autodesk.Revit.UI.Result Execute(Autodesk.Revit.UI.ExternalCommandData commandData, ref System.String message, Autodesk.Revit.DB.ElementSet elements)
        {
            // prepare context
            ApplicationContext.BindContext(commandData.Application, true);
            try
            {
                // update manager
                GuiManager manager = GuiManager.Instance();
                manager.ExecuteCommand(8);
                manager.ExecuteDelayedTasks();
            }
            finally
            {
                // finish context
                ApplicationContext.BindContext(default(Autodesk.Revit.UI.UIApplication), false);
            }
            // Reached only when both manager calls return without throwing.
            return Autodesk.Revit.UI.Result.Succeeded;
        }
    }

    /// <summary>
    /// Checks availability for index 8.
    /// </summary>
    public class GuiCommandCanExecute8 : Autodesk.Revit.UI.IExternalCommandAvailability
    {
        public virtual System.Boolean IsCommandAvailable(Autodesk.Revit.UI.UIApplication applicationData, Autodesk.Revit.DB.CategorySet selectedCategories)
        {
            // update manager
            GuiManager manager = GuiManager.Instance();
            System.Boolean result = manager.CanExecuteCommand(8);

            System.GC.KeepAlive(this);
            return result;
        }
    }

    /// <summary>
    /// Runs command index 9 with the UIApplication taken from commandData.
    /// </summary>
    [Transaction(Autodesk.Revit.Attributes.TransactionMode.Manual)]
    public class GuiCommandExecute9 : Autodesk.Revit.UI.IExternalCommand
    {
        public virtual Autodesk.Revit.UI.Result Execute(Autodesk.Revit.UI.ExternalCommandData commandData, ref System.String message, Autodesk.Revit.DB.ElementSet elements)
        {
            // prepare context
            ApplicationContext.BindContext(commandData.Application, true);
            try
            {
                // update manager
                GuiManager manager = GuiManager.Instance();
                // Runs command index 9, then its delayed tasks.
                manager.ExecuteCommand(9);
                manager.ExecuteDelayedTasks();
            }
            finally
            {
                // finish context
                ApplicationContext.BindContext(default(Autodesk.Revit.UI.UIApplication), false);
            }
            return Autodesk.Revit.UI.Result.Succeeded;
        }
    }

    /// <summary>
    /// Checks availability for index 9; the result is whatever CanExecuteCommand(9) returns.
    /// </summary>
    public class GuiCommandCanExecute9 : Autodesk.Revit.UI.IExternalCommandAvailability
    {
        public virtual System.Boolean IsCommandAvailable(Autodesk.Revit.UI.UIApplication applicationData, Autodesk.Revit.DB.CategorySet selectedCategories)
        {
            // update manager
            GuiManager manager = GuiManager.Instance();
            System.Boolean result = manager.CanExecuteCommand(9);

            System.GC.KeepAlive(this);
            return result;
        }
    }

    /// <summary>
    /// Runs command index 10, one of the two two-digit indexes in this set.
    /// </summary>
    [Transaction(Autodesk.Revit.Attributes.TransactionMode.Manual)]
    public class GuiCommandExecute10 : Autodesk.Revit.UI.IExternalCommand
    {
        public virtual Autodesk.Revit.UI.Result Execute(Autodesk.Revit.UI.ExternalCommandData commandData, ref System.String message, Autodesk.Revit.DB.ElementSet elements)
        {
            // prepare context
            ApplicationContext.BindContext(commandData.Application, true);
            try
            {
                // update manager
                GuiManager manager = GuiManager.Instance();
                // Index 10 has to match GuiCommandCanExecute10.
                manager.ExecuteCommand(10);
                manager.ExecuteDelayedTasks();
            }
            finally
            {
                // finish context
                ApplicationContext.BindContext(default(Autodesk.Revit.UI.UIApplication), false);
            }
            return Autodesk.Revit.UI.Result.Succeeded;
        }
    }

    /// <summary>
    /// Checks availability for index 10.
    /// </summary>
    public class GuiCommandCanExecute10 : Autodesk.Revit.UI.IExternalCommandAvailability
    {
        public virtual System.Boolean IsCommandAvailable(Autodesk.Revit.UI.UIApplication applicationData, Autodesk.Revit.DB.CategorySet selectedCategories)
        {
            // update manager
            GuiManager manager = GuiManager.Instance();
            System.Boolean result = manager.CanExecuteCommand(10);

            System.GC.KeepAlive(this);
            return result;
        }
    }

    /// <summary>
    /// Runs command index 11, the highest index in this set.
    /// </summary>
    [Transaction(Autodesk.Revit.Attributes.TransactionMode.Manual)]
    public class GuiCommandExecute11 : Autodesk.Revit.UI.IExternalCommand
    {
        public virtual Autodesk.Revit.UI.Result Execute(Autodesk.Revit.UI.ExternalCommandData commandData, ref System.String message, Autodesk.Revit.DB.ElementSet elements)
        {
            // prepare context
            ApplicationContext.BindContext(commandData.Application, true);
            try
            {
                // update manager
                GuiManager manager = GuiManager.Instance();
                // Runs command 11 and then its delayed tasks while the context is bound.
                manager.ExecuteCommand(11);
                manager.ExecuteDelayedTasks();
            }
            finally
            {
                // finish context
                ApplicationContext.BindContext(default(Autodesk.Revit.UI.UIApplication), false);
            }
            // Unbinding in the finally has already run by the time this return is reached.
            return Autodesk.Revit.UI.Result.Succeeded;
        }
    }

    /// <summary>
    /// Checks availability for index 11, the last index in the set.
    /// </summary>
    public class GuiCommandCanExecute11 : Autodesk.Revit.UI.IExternalCommandAvailability
    {
        public virtual System.Boolean IsCommandAvailable(Autodesk.Revit.UI.UIApplication applicationData, Autodesk.Revit.DB.CategorySet selectedCategories)
        {
            // update manager
            GuiManager manager = GuiManager.Instance();
            // The answer for index 11 comes only from the manager; the arguments play no part.
            System.Boolean result = manager.CanExecuteCommand(11);

            System.GC.KeepAlive(this);
            return result;
        }
    }
    #endregion
}
