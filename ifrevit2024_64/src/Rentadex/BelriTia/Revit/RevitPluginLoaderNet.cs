namespace Rentadex.BelriTia.Revit
{
    using System;
    using System.IO;
    using System.Reflection;

    using Autodesk.Revit.DB;
    using Autodesk.Revit.UI;

    /// <summary>
    /// Revit package handler.
    /// </summary>
    public class RevitPluginLoaderNet : IExternalApplication, IDisposable
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public RevitPluginLoaderNet()
        {
        }

        /// <summary>
        /// Called when application start up.
        /// </summary>
        /// <param name="application">application object.</param>
        /// <returns>Revit result.</returns>
        public virtual Result OnStartup(UIControlledApplication application)
        {
            // The handler is registered before InitInstance, so an ifrevitshared load triggered
            // during initialization already goes through ResolveAssembly.
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(this.ResolveAssembly);

            RevitPluginNet.InitInstance(application);

            return Autodesk.Revit.UI.Result.Succeeded;
        }

        /// <summary>
        /// Called when application is about to exit.
        /// </summary>
        /// <param name="application">application object.</param>
        /// <returns>Revit result.</returns>
        public virtual Result OnShutdown(UIControlledApplication application)
        {
            RevitPluginNet.Teardown();

            return Autodesk.Revit.UI.Result.Succeeded;
        }

        /// <summary>
        /// Resolves the assembly.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="ResolveEventArgs"/> instance containing the event data.</param>
        /// <returns><c>null</c> if data interop assembly can not be found,<see cref="Assembly"/> otherwise.</returns>
        public Assembly ResolveAssembly(object sender, ResolveEventArgs e)
        {
            // Checks if the data interop assembly is requested.
            string requestedAssemblyName = e.Name;
            // This is a case-sensitive substring test on the full requested name, so any assembly
            // name containing this text is answered from the file below.
            string dataInteropAssemblyName = "ifrevitshared";

            if (requestedAssemblyName.Contains(dataInteropAssemblyName))
            {
                // The path is relative to this assembly's folder: one level up, then Common\x64.
                Assembly dataInteropAssembly = Assembly.LoadFile(Path.Combine(
                    Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),
                    "..\\Common\\x64\\ifrevitshared.dll"));

                GC.KeepAlive(this);
                return dataInteropAssembly;
            }

            // Returning null leaves the request to other handlers or to a normal load failure.
            return null;
        }

        /// <summary>
        /// Executes an additional dispose on finalize.
        /// </summary>
        /// <param name="disposing">if set to <c>true</c> disposing.
        /// </param>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
