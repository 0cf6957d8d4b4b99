// Stand-in for Revit's Autodesk.Revit.ApplicationServices: the application objects the add-in reads; documents
// open from the stand-in's plain text files (see DB.cs).
using Autodesk.Revit.DB;

namespace Autodesk.Revit.ApplicationServices
{
    public enum LanguageType
    {
        Unknown = -1,
        English_USA = 0,
        German = 1,
        French = 3
    }

    public class ControlledApplication
    {
        public LanguageType Language { get; set; } = LanguageType.English_USA;
    }

    public class Application
    {
        public LanguageType Language { get; set; } = LanguageType.English_USA;

        public Document NewProjectDocument(string templateFileName)
        {
            return new Document("Project1", string.Empty);
        }

        public Document OpenDocumentFile(string fileName)
        {
            return Document.Read(fileName);
        }
    }
}
