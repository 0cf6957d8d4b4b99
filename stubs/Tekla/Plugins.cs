// Stand-in for Tekla Structures' Tekla.Structures.Plugins and Tekla.Structures.Dialog (the plug-in contract and
// its dialog base): only the members the plug-in names.
using System;
using System.Collections.Generic;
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

        public abstract List<InputDefinition> DefineInput();

        public abstract bool Run(List<InputDefinition> Input);

        /// <summary>
        /// InputDefinition here takes only one point or one Identifier; Tekla's also takes two
        /// points or a list of points.
        /// </summary>
        public class InputDefinition
        {
            private readonly object input;

            public InputDefinition(Geometry3d.Point point)
            {
                input = point;
            }

            public InputDefinition(Identifier id)
            {
                input = id;
            }

            public object GetInput()
            {
                return input;
            }
        }
    }
}

namespace Tekla.Structures.Dialog
{
    public class PluginFormBase : Form
    {
    }
}
