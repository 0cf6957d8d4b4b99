// Stand-in for Tekla Structures' Tekla.Structures.Model and Tekla.Structures.Catalogs (the host's open model, its
// events and its catalog): the model is a folder the host opens; the exit event reaches every registered Events.
using System.Collections.Generic;

namespace Tekla.Structures.Model
{
    public class ModelObject
    {
    }

    public class ModelInfo
    {
        public string ModelPath { get; internal set; }
    }

    public class Model
    {
        public ModelInfo GetInfo()
        {
            return new ModelInfo { ModelPath = ModelHandler.ModelPath };
        }
    }

    public class ModelHandler
    {
        internal static string ModelPath = string.Empty;

        /// <summary>The host opens the model held in a folder.</summary>
        public bool Open(string modelFolder)
        {
            ModelPath = modelFolder;
            return true;
        }
    }

    public class Events
    {
        private static readonly List<Events> registered = new List<Events>();

        public delegate void TeklaStructuresExitDelegate();

        public event TeklaStructuresExitDelegate TeklaStructuresExit;

        /// <summary>Events are delivered only to registered instances.</summary>
        public void Register()
        {
            registered.Add(this);
        }

        /// <summary>The host exits: every registered instance raises TeklaStructuresExit.</summary>
        public static void RaiseTeklaStructuresExit()
        {
            foreach (Events events in registered.ToArray())
            {
                events.TeklaStructuresExit?.Invoke();
            }
        }
    }
}

namespace Tekla.Structures.Catalogs
{
    public class ComponentItem
    {
        public ComponentItem(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
