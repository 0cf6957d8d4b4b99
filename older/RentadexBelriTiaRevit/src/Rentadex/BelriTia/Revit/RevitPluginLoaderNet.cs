/*
 * Revit external application entry point. OnStartup hooks AppDomain assembly resolution so that a
 * requested ifrevitshared assembly loads from a Common\x64 folder next to the add-in's folder. It
 * then creates the RevitPluginNet singleton. OnShutdown tears that singleton down.
 */
using System;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Windows.Interop;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.ApplicationServices;

namespace Rentadex.BelriTia.Revit
{
    public class RevitPluginLoaderNet : IExternalApplication, IDisposable
    {
        public RevitPluginLoaderNet()
        {
        }

        public virtual Result OnStartup(UIControlledApplication application)
        {
            System.AppDomain currentDomain = System.AppDomain.CurrentDomain;

            // The handler is attached before InitInstance, so assembly loads triggered during
            // initialisation can already be resolved.
            currentDomain.AssemblyResolve += new ResolveEventHandler(ResolveAssembly);

            RevitPluginNet.InitInstance(application);

            return Result.Succeeded;
        }

        public virtual Result OnShutdown(UIControlledApplication application)
        {
            RevitPluginNet.Teardown();

            return Result.Succeeded;
        }

        public Assembly ResolveAssembly(Object sender, ResolveEventArgs e)
        {
            string assemblyName = e.Name;

            // A substring test on the full display name matches any version or culture of the
            // assembly.
            if (assemblyName.Contains("ifrevitshared"))
            {
                // ".." climbs out of the add-in's own directory, so the file is read from the
                // sibling Common\x64 folder. Assembly.LoadFile loads from that exact path.
                Assembly result = Assembly.LoadFile(Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "..\\Common\\x64\\ifrevitshared.dll"));
                GC.KeepAlive(this);
                return result;
            }

            // Returning null leaves the request to any other handlers, or lets the load fail as
            // usual.
            return null;
        }

        #region IDisposable members

        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
