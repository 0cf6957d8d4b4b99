/*
 * Defines the abstract base for scriptable attributes tied to a scripting root and a Revit
 * document. Subclasses supply the name, child attributes, type and class codes, value access and
 * read-only state, and the base sorts attributes by name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;

namespace Rentadex.BelriTia.Revit
{
    public abstract class AttributeProxy : ContextObject, IComparable<AttributeProxy>
    {
        protected ScriptingRootProxy scriptingRoot;
        protected Document document;

        /// <summary>
        /// U1 marshals the result as a one-byte boolean for unmanaged callers.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public abstract Boolean IsValid();
        public abstract String GetName();
        public abstract IList<AttributeProxy> GetAttributes();
        public abstract Int32 GetAttributeType();
        public abstract Int32 GetAttributeClass();
        public abstract Object GetValue();
        public abstract Int32 SetValue(Object value);
        [return: MarshalAs(UnmanagedType.U1)]
        public abstract Boolean IsReadOnly();

        protected AttributeProxy(ScriptingRootProxy _scriptingRoot, Document _document)
            : base(_scriptingRoot.Helper)
        {
            scriptingRoot = _scriptingRoot;
            document = _document;
        }

        /// <summary>
        /// Attributes are ordered by name.
        /// </summary>
        public Int32 CompareTo(AttributeProxy other)
        {
            // Ordinal comparison is case-sensitive and culture-independent, so "Width" sorts
            // before "depth"; a null other throws.
            return String.CompareOrdinal(GetName(), other.GetName());
        }
    };
}
