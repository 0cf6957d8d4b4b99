// Stand-in for the maker's Rentadex.Exchange converters that the Tekla plug-in's exporters and importers hand their
// work to (compiled into the plug-in): each writes a plain file of its format from the part it is handed, and the
// TSC and UEL ones read such a file back into a part. Only what the exporters and importers call.
using System.Globalization;
using System.IO;
using System.Linq;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;

namespace Rentadex.Exchange.MdcToIfc
{
    public static class IfcConverter
    {
        public static void Write(Beam part, string path)
        {
            File.WriteAllLines(path, new[]
            {
                "ISO-10303-21;", "HEADER;", "FILE_SCHEMA(('IFC4'));", "ENDSEC;", "DATA;",
                "#1=IFCBEAM('" + part.Identifier.ID + "',$,'" + part.Name + "',$,'" + part.Profile.ProfileString + "',$,$,$,$);",
                "ENDSEC;", "END-ISO-10303-21;"
            });
        }
    }
}

namespace Rentadex.Exchange.MdcToStl
{
    public static class StlConverter
    {
        /// <summary>The part's axis as one facet of an ASCII STL solid.</summary>
        public static void Write(Beam part, string path)
        {
            string start = Coordinates(part.StartPoint);
            string end = Coordinates(part.EndPoint);
            File.WriteAllLines(path, new[]
            {
                "solid " + part.Name, "  facet normal 0 0 0", "    outer loop", "      vertex " + start, "      vertex " + end, "      vertex " + end,
                "    endloop", "  endfacet", "endsolid " + part.Name
            });
        }

        private static string Coordinates(Point point)
        {
            return string.Format(CultureInfo.InvariantCulture, "{0} {1} {2}", point.X, point.Y, point.Z);
        }
    }
}

namespace Rentadex.Exchange.MdcToTsc
{
    /// <summary>A TSC file: the format's name, then Name, Profile, Start, End and InputAssignment lines.</summary>
    public static class TscConverter
    {
        public static void Write(Beam part, string path, string inputAssignment)
        {
            PartFile.Write("TSC", part, path, inputAssignment);
        }

        public static Beam Read(string path)
        {
            return PartFile.Read("TSC", path);
        }
    }

    /// <summary>The part files that TSC and UEL share, each under its own first line.</summary>
    internal static class PartFile
    {
        internal static void Write(string format, Beam part, string path, string inputAssignment)
        {
            File.WriteAllLines(path, new[]
            {
                format, "Name=" + part.Name, "Profile=" + part.Profile.ProfileString, "Start=" + Coordinates(part.StartPoint),
                "End=" + Coordinates(part.EndPoint), "InputAssignment=" + inputAssignment
            });
        }

        internal static Beam Read(string format, string path)
        {
            string[] lines = File.ReadAllLines(path);
            if (lines.Length == 0 || lines[0] != format)
            {
                throw new InvalidDataException(path + " is not a " + format + " file.");
            }

            string Value(string name) => lines.Where(line => line.StartsWith(name + "=")).Select(line => line.Substring(name.Length + 1)).FirstOrDefault() ?? string.Empty;
            Beam part = new Beam(Point(Value("Start")), Point(Value("End")));
            part.Name = Value("Name");
            part.Profile.ProfileString = Value("Profile");
            return part;
        }

        private static string Coordinates(Point point)
        {
            return string.Format(CultureInfo.InvariantCulture, "{0} {1} {2}", point.X, point.Y, point.Z);
        }

        private static Point Point(string coordinates)
        {
            double[] numbers = coordinates.Split(' ').Select(number => double.Parse(number, CultureInfo.InvariantCulture)).ToArray();
            return new Point(numbers[0], numbers[1], numbers[2]);
        }
    }
}

namespace Rentadex.Exchange.MdcToUel
{
    /// <summary>A UEL file: laid out as a TSC file under its own first line.</summary>
    public static class UelConverter
    {
        public static void Write(Beam part, string path, string inputAssignment)
        {
            MdcToTsc.PartFile.Write("UEL", part, path, inputAssignment);
        }

        public static Beam Read(string path)
        {
            return MdcToTsc.PartFile.Read("UEL", path);
        }
    }
}
