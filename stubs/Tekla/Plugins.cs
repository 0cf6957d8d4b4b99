// Stand-in for Tekla Structures' Tekla.Structures.Plugins and Tekla.Structures.Dialog (the plug-in contract and
// its dialog base): only the members the plug-in names.
using System;
using System.Windows.Forms;

namespace Tekla.Structures.Plugins
{
    [AttributeUsage(AttributeTargets.Class)]
    public class PluginAttribute : Attribute
    {
        public PluginAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class PluginUserInterfaceAttribute : Attribute
    {
        public PluginUserInterfaceAttribute(string description)
        {
            Description = description;
        }

        public string Description { get; }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class StructuresFieldAttribute : Attribute
    {
        public StructuresFieldAttribute(string attributeName)
        {
            AttributeName = attributeName;
        }

        public string AttributeName { get; }
    }

    public abstract class PluginBase
    {
        public abstract void Dispose();
    }
}

namespace Tekla.Structures.Dialog
{
    public class PluginFormBase : Form
    {
    }
}
