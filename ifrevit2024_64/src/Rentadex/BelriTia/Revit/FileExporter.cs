/*
 * Base for exporters: Supports says whether a format name is handled, and Export writes a document
 * to a file path with string options.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace Rentadex.BelriTia.Revit
{
    public abstract class FileExporter
    {
        public abstract bool Supports(string format);
        public abstract void Export(Document document, string filePath, IDictionary<string, string> options);
    }
}
