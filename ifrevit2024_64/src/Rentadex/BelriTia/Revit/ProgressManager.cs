/*
 * Progress reporting that hides whether it runs interactively or in batch.
 * ProgressManager.CreateProgressItem picks BatchProgressItem or InteractiveProgressItem by the
 * static BatchMode flag, and ProgressDisplayState wraps one ProgressItem, forwards message and
 * range calls to it and disposes it. BatchMode is process-wide and read only when an item is
 * created, so changing it affects later items only.
 */
using System;

namespace Rentadex.BelriTia.Revit
{
    public class ProgressDisplayState : IDisposable
    {
        public ProgressDisplayState(ProgressItem _item)
        {
            item = _item;
        }

        private void DisposeItem()
        {
            // A null item is tolerated on disposal.
            if (this.item != null)
            {
                this.item.Dispose();
            }
            GC.KeepAlive(this);
        }

        public void SetMessage(string message)
        {
            this.item.SetMessage(message);
            GC.KeepAlive(this);
        }

        public void SetRange(double minValue, double maxValue)
        {
            this.item.SetRange(minValue, maxValue);
            GC.KeepAlive(this);
        }

        public void SetRange(double value)
        {
            this.item.SetRange(value);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Only the disposing path releases the item; with no finalizer declared, a false argument
        /// does nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                DisposeItem();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        private ProgressItem item;
    }

    public abstract class ProgressItem : IDisposable
    {
        public ProgressItem()
        {
        }

        public abstract void SetMessage(string message);

        public abstract void SetRange(double minValue, double maxValue);

        /// <summary>
        /// Single-value form of SetRange; each subclass decides what the value means.
        /// </summary>
        public abstract void SetRange(double value);

        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public static class ProgressManager
    {

        /// <summary>
        /// Gets or sets whether the import scenario is running in batch mode.
        /// </summary>
        public static bool BatchMode
        {
            get
            {
                return ProgressManager.batchMode;
            }
            set
            {
                ProgressManager.batchMode = value;
            }
        }

        /// <summary>
        /// Creates a new interactive or batch progress item based on the batch mode.
        /// </summary>
        /// <returns>the new progress item</returns>
        public static ProgressItem CreateProgressItem()
        {
            // Read on every call, so each item follows the flag's value at the moment of creation.
            if (ProgressManager.batchMode)
            {
                return new BatchProgressItem();
            }
            return new InteractiveProgressItem();
        }

        static ProgressManager()
        {
            ProgressManager.batchMode = false;
        }

        private static bool batchMode;
    }
}
