/*
 * Abstract callback bound to a scripting root; subclasses implement Execute, which receives two
 * raw pointers and returns a string.
 */
using System;

namespace Rentadex.BelriTia.Revit
{
    public abstract class SelectionQueryCallbackProxy : ContextObject
    {
        protected ScriptingRootProxy scriptingRoot;

        public abstract string Execute(IntPtr queryPtr, IntPtr userDataPtr);

        protected SelectionQueryCallbackProxy(ScriptingRootProxy _scriptingRoot)
            : base(_scriptingRoot.Helper)
        {
            scriptingRoot = _scriptingRoot;
        }
    }
}
