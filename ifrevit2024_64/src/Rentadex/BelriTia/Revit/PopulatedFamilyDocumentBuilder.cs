/*
 * ImportResult ties an imported file's path to a Revit Document when one is given, and to model
 * definition and representation names. The constructors that take a family type name derive the
 * definition name from the path without its extension and use the type name as the representation
 * name; the others leave both names null. PopulatedFamilyDocumentBuilder keeps a
 * FailuresProcessing handler that deletes every warning in the failure set.
 */
using System;
using Autodesk.Revit.UI;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;

namespace Rentadex.BelriTia.Revit
{
    public class ImportResult
    {
        public ImportResult(string fileName, string familyTypeName)
        {
            this.m_document = null;
            this.m_fileName = fileName;
            this.m_modelDefinitionName = FileSystemPath.Create(fileName).GetNameWithoutExtension();
            this.m_modelRepresentationName = familyTypeName;
        }

        public ImportResult(string fileName)
        {
            this.m_document = null;
            this.m_fileName = fileName;
        }

        public ImportResult(Document file, string familyTypeName)
        {
            this.m_document = file;
            // The path is read from the document, so this constructor needs a non-null document.
            string fileName = this.m_document.PathName;
            this.m_fileName = fileName;
            this.m_modelDefinitionName = FileSystemPath.Create(fileName).GetNameWithoutExtension();
            this.m_modelRepresentationName = familyTypeName;
        }

        public ImportResult(Document file)
        {
            this.m_document = file;
            this.m_fileName = this.m_document.PathName;
        }

        public Document File
        {
            get { return m_document; }
            set { m_document = value; }
        }

        public string FileName
        {
            get { return m_fileName; }
            set { m_fileName = value; }
        }

        public string ModelDefinitionName
        {
            get { return m_modelDefinitionName; }
            set { m_modelDefinitionName = value; }
        }

        public string ModelRepresentationName
        {
            get { return m_modelRepresentationName; }
            set { m_modelRepresentationName = value; }
        }

        private Document m_document;
        private string m_fileName;
        private string m_modelDefinitionName;
        private string m_modelRepresentationName;
    }

    public class PopulatedFamilyDocumentBuilder
    {
        public PopulatedFamilyDocumentBuilder()
        {
            // Created once and kept in a field, so the builder holds a single delegate instance
            // for this handler.
            eventHandler = new EventHandler<FailuresProcessingEventArgs>(OnFailuresProcessing);
        }

        private void OnFailuresProcessing(object sender, FailuresProcessingEventArgs args)
        {
            // Only warnings are deleted; errors in the same failure set are left for Revit to
            // process.
            args.GetFailuresAccessor().DeleteAllWarnings();
        }

        private EventHandler<FailuresProcessingEventArgs> eventHandler;
    }
}
