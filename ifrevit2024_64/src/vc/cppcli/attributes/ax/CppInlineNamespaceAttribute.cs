/*
 * An assembly-level attribute that may repeat; its constructor takes a name but keeps nothing.
 */
using System;
namespace vc.cppcli.attributes.ax
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    internal class CppInlineNamespaceAttribute : Attribute
    {
        public CppInlineNamespaceAttribute(string name)
        {
        }
    }
}
