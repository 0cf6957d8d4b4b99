// Stand-in for Tekla Structures' Tekla.Structures.Model, .Model.UI, .Model.Operations, .Catalogs and the advanced
// options (the host's open model, its events, picking, macros and the shape catalog): the model is a folder the host
// opens; its objects live in memory, its shape catalog is the folder's shapes.txt (one shape name a line).
// Picking reads the console: a point as "x y z", objects as their ids; an empty line picks nothing (a point pick is
// then interrupted). Advanced options are environment variables. A macro given by name is looked for in
// XS_MACRO_DIRECTORY's first folder + "modeling", or under that path with '/' written as '\' (as the plug-in writes
// it on Linux); running it imports the shape file its ImportCommand names, when that file holds a shape.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Tekla.Structures.Catalogs;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures
{
    public class Identifier
    {
        public Identifier(int id)
        {
            ID = id;
        }

        public int ID { get; }
    }

    public static class TeklaStructuresSettings
    {
        public static bool GetAdvancedOption(string variableName, ref string value)
        {
            value = Environment.GetEnvironmentVariable(variableName);
            return value != null;
        }
    }
}

namespace Tekla.Structures.Geometry3d
{
    public class Point
    {
        public Point(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; set; }

        public double Y { get; set; }

        public double Z { get; set; }

        public override string ToString()
        {
            return "(" + X + ", " + Y + ", " + Z + ")";
        }
    }
}

namespace Tekla.Structures.Model
{
    public class ModelObject
    {
        private static int nextId = 1;

        public Identifier Identifier { get; private set; } = new Identifier(0);

        /// <summary>
        /// This stub always returns true, while Tekla's Insert returns false when the model refuses
        /// the object.
        /// </summary>
        public bool Insert()
        {
            Identifier = new Identifier(nextId++);
            Model.Objects.Add(this);
            return true;
        }

        public bool Delete()
        {
            return Model.Objects.Remove(this);
        }
    }

    public class Profile
    {
        public string ProfileString { get; set; } = string.Empty;
    }

    public abstract class Part : ModelObject
    {
        public string Name { get; set; } = string.Empty;

        public Profile Profile { get; set; } = new Profile();
    }

    public class Beam : Part
    {
        public Beam()
        {
        }

        public Beam(Point startPoint, Point endPoint)
        {
            StartPoint = startPoint;
            EndPoint = endPoint;
        }

        public Point StartPoint { get; set; } = new Point(0, 0, 0);

        public Point EndPoint { get; set; } = new Point(0, 0, 0);

        public override string ToString()
        {
            return "Beam " + Name + " " + Profile.ProfileString + " " + StartPoint + "-" + EndPoint;
        }
    }

    public class Brep : Part
    {
    }

    public class BaseComponent : ModelObject
    {
    }

    /// <summary>A custom part: a component that is one part, of an assembly of its own.</summary>
    public class CustomPart : BaseComponent
    {
        private readonly Assembly assembly = new Assembly();

        public Assembly GetAssembly()
        {
            return assembly;
        }
    }

    public class Assembly : ModelObject
    {
    }

    public class ModelInfo
    {
        public string ModelPath { get; internal set; }
    }

    public class ModelObjectEnumerator : IEnumerator, IEnumerable
    {
        private readonly IEnumerator<ModelObject> objects;

        internal ModelObjectEnumerator(IEnumerable<ModelObject> objects)
        {
            this.objects = objects.ToList().GetEnumerator();
        }

        public object Current => objects.Current;

        public bool MoveNext()
        {
            return objects.MoveNext();
        }

        public void Reset()
        {
            throw new NotSupportedException();
        }

        public IEnumerator GetEnumerator()
        {
            return this;
        }
    }

    public class Model
    {
        internal static readonly List<ModelObject> Objects = new List<ModelObject>();

        public ModelInfo GetInfo()
        {
            return new ModelInfo { ModelPath = ModelHandler.ModelPath };
        }

        public ModelObject SelectModelObject(Identifier id)
        {
            return Objects.FirstOrDefault(item => item.Identifier.ID == id.ID);
        }

        /// <summary>
        /// This stub returns an enumerator of all objects directly, whereas in Tekla this method
        /// returns a ModelObjectSelector, and enumerators come from calls on it such as
        /// GetAllObjects.
        /// </summary>
        public ModelObjectEnumerator GetModelObjectSelector()
        {
            return new ModelObjectEnumerator(Objects);
        }

        /// <summary>
        /// This does nothing here, while in Tekla it sends the changes made through the API on to
        /// the model and its views.
        /// </summary>
        public bool CommitChanges()
        {
            return true;
        }
    }

    public class ModelHandler
    {
        internal static string ModelPath = string.Empty;

        /// <summary>The host opens the model held in a folder.</summary>
        public bool Open(string modelFolder)
        {
            ModelPath = modelFolder;
            Model.Objects.Clear();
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

namespace Tekla.Structures.Model.UI
{
    public class Picker
    {
        public enum PickObjectsEnum
        {
            PICK_N_OBJECTS,
            PICK_N_PARTS
        }

        public Point PickPoint(string prompt)
        {
            string[] numbers = Ask(prompt);
            if (numbers.Length != 3)
            {
                throw new ApplicationException("User interrupt");
            }

            return new Point(double.Parse(numbers[0]), double.Parse(numbers[1]), double.Parse(numbers[2]));
        }

        /// <summary>
        /// enumType is ignored: any listed id found in the model is returned, whereas Tekla's
        /// PICK_N_PARTS lets the user pick only parts.
        /// </summary>
        public ModelObjectEnumerator PickObjects(PickObjectsEnum enumType, string prompt)
        {
            Model model = new Model();
            return new ModelObjectEnumerator(Ask(prompt).Select(id => model.SelectModelObject(new Identifier(int.Parse(id)))).Where(item => item != null));
        }

        private static string[] Ask(string prompt)
        {
            Console.Out.Write(prompt + ": ");
            Console.Out.Flush();
            return (Console.In.ReadLine() ?? string.Empty).Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries);
        }
    }
}

namespace Tekla.Structures.Model.Operations
{
    public static class Operation
    {
        /// <summary>
        /// This stub runs the macro to its end before returning. Tekla starts the macro and returns
        /// at once, and callers wait on IsMacroRunning.
        /// </summary>
        public static bool RunMacro(string fileName)
        {
            string directory = null;
            TeklaStructuresSettings.GetAdvancedOption("XS_MACRO_DIRECTORY", ref directory);
            string path = Path.Combine((directory ?? string.Empty).Split(';')[0], "modeling", fileName);
            path = File.Exists(path) ? path : path.Replace("/", "\\");
            if (!File.Exists(path))
            {
                return false;
            }

            Match import = Regex.Match(File.ReadAllText(path), "InvokeCommand\\(\"ImportCommand\", \"((?:[^\"\\\\]|\\\\.)*)\"\\)");
            string shapeFile = import.Groups[1].Value.Replace("\\\\", "\\");
            if (import.Success && File.Exists(shapeFile) && File.ReadAllText(shapeFile).Trim().Length > 0)
            {
                CatalogHandler.AddShape(Path.GetFileNameWithoutExtension(shapeFile));
            }

            return true;
        }

        /// <summary>
        /// This always gives false because RunMacro here has already finished. In Tekla it stays
        /// true while a started macro runs.
        /// </summary>
        public static bool IsMacroRunning()
        {
            return false;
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

    public class ShapeItem
    {
        public string Name { get; internal set; }
    }

    public class ShapeItemEnumerator
    {
        private readonly IEnumerator<string> names;

        internal ShapeItemEnumerator(IEnumerable<string> names)
        {
            this.names = names.GetEnumerator();
        }

        public ShapeItem Current => new ShapeItem { Name = names.Current };

        public bool MoveNext()
        {
            return names.MoveNext();
        }
    }

    public class CatalogHandler
    {
        private static string ShapesFile => Path.Combine(Model.ModelHandler.ModelPath, "shapes.txt");

        public ShapeItemEnumerator GetShapeItems()
        {
            return new ShapeItemEnumerator(File.Exists(ShapesFile) ? File.ReadAllLines(ShapesFile).Where(line => line.Trim().Length > 0).ToList() : new List<string>());
        }

        internal static void AddShape(string name)
        {
            File.AppendAllText(ShapesFile, name + Environment.NewLine);
        }
    }
}
