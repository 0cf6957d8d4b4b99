/*
 * Assembly-level attribute, allowed many times, whose constructor takes a name and stores nothing.
 */
using System;

namespace vc.cppcli.attributes.q;

[AttributeUsageAttribute(AttributeTargets.Assembly, AllowMultiple = true)]
internal class CppInlineNamespaceAttribute : System.Attribute
{
    public CppInlineNamespaceAttribute(string name)
    {
    }
}
