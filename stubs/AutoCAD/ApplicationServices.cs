// Stand-in for AutoCAD's Autodesk.AutoCAD.ApplicationServices.Core (the host application): one document whose
// editor is the console, and the quit event.
using System;
using Autodesk.AutoCAD.EditorInput;

namespace Autodesk.AutoCAD.ApplicationServices
{
    public class Document
    {
        public Editor Editor { get; } = new Editor();
    }

    public class DocumentCollection
    {
        public Document MdiActiveDocument { get; } = new Document();
    }
}

namespace Autodesk.AutoCAD.ApplicationServices.Core
{
    public static class Application
    {
        public static DocumentCollection DocumentManager { get; } = new DocumentCollection();

        public static event EventHandler QuitWillStart;

        /// <summary>The host starts to quit: QuitWillStart is raised.</summary>
        public static void Quit()
        {
            QuitWillStart?.Invoke(null, EventArgs.Empty);
        }
    }
}
