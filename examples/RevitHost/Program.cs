// Plays Revit for the add-in: loads the add-in's IExternalApplication from the add-in file given (by default
// ifrevit2024_64/bin/x64/ifrevit2024_64.dll beside this repository's examples), starts it, prints the ribbon's
// buttons and the panes shown or hidden, and reads typed lines: "click <n>" asks the availability class of
// ribbon slot n (GuiCommandCanExecute<n>) and, when available, runs its command class (GuiCommandExecute<n>) as
// Revit does; "select <ids>" selects those elements of the active document; "quit" (or the end of input) shuts the
// add-in down. It starts with an empty project and prints the active document after each line; while it waits for
// a line it runs the raised external events, as Revit does when idle, and prints the document after them.
using System;
using System.Collections.Concurrent;
using System.Threading;
using System.IO;
using System.Linq;
using System.Reflection;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

internal static class Program
{
    private const string AddInNamespace = "Rentadex.BelriTia.Revit.";

    private static int Main(string[] args)
    {
        string addIn = args.Length > 0 ? args[0]
            : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../ifrevit2024_64/bin/x64/ifrevit2024_64.dll");
        Assembly assembly = Assembly.LoadFrom(Path.GetFullPath(addIn));
        IExternalApplication application = (IExternalApplication)assembly.CreateInstance(AddInNamespace + "RevitPluginLoaderNet");
        UIControlledApplication controlled = new UIControlledApplication(new ControlledApplication());
        controlled.DockableFrameVisibilityChanged += (sender, e) =>
            Console.Out.WriteLine("pane " + controlled.GetDockablePane(e.PaneId).GetTitle() + (e.DockableFrameShown ? " shown" : " hidden"));
        UIApplication uiApplication = new UIApplication(new Application());
        uiApplication.ActiveUIDocument = new UIDocument(uiApplication.Application.NewProjectDocument(string.Empty));
        Console.Out.WriteLine("start: " + application.OnStartup(controlled));
        foreach (RibbonPanel panel in controlled.GetRibbonPanels())
        {
            Console.Out.WriteLine("ribbon panel " + panel.Name + ":");
            foreach (PushButton button in panel.GetItems().OfType<PushButton>())
            {
                Console.Out.WriteLine("  " + button.ItemText + ": " + button.ClassName + ", " + button.AvailabilityClassName);
            }
        }

        BlockingCollection<string> lines = new BlockingCollection<string>();
        new Thread(() =>
        {
            for (string typed; (typed = Console.In.ReadLine()) != null;)
            {
                lines.Add(typed.Trim());
            }

            lines.CompleteAdding();
        }) { IsBackground = true }.Start();
        while (true)
        {
            string line;
            while (!lines.TryTake(out line, 50) && !lines.IsCompleted)
            {
                if (ExternalEvent.ExecutePending(uiApplication))
                {
                    PrintDocument(uiApplication);
                }
            }

            if (line == null || line == "quit")
            {
                Console.Out.WriteLine("shutdown: " + application.OnShutdown(controlled));
                return 0;
            }

            if (line.StartsWith("click ") && int.TryParse(line.Substring(6), out int slot))
            {
                Click(assembly, uiApplication, slot);
                PrintDocument(uiApplication);
            }
            else if (line.StartsWith("select "))
            {
                uiApplication.ActiveUIDocument.Selection.SetElementIds(line.Substring(7).Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(id => new ElementId(long.Parse(id))).ToList());
                Console.Out.WriteLine("selected: " + string.Join(" ", uiApplication.ActiveUIDocument.Selection.GetElementIds()));
            }
            else if (line.Length > 0)
            {
                Console.Out.WriteLine("Unknown command \"" + line + "\".");
            }
        }
    }

    private static void Click(Assembly assembly, UIApplication uiApplication, int slot)
    {
        IExternalCommandAvailability availability = (IExternalCommandAvailability)assembly.CreateInstance(AddInNamespace + "GuiCommandCanExecute" + slot);
        IExternalCommand command = (IExternalCommand)assembly.CreateInstance(AddInNamespace + "GuiCommandExecute" + slot);
        if (command == null || (availability != null && !availability.IsCommandAvailable(uiApplication, new CategorySet())))
        {
            Console.Out.WriteLine("slot " + slot + " is unavailable.");
            return;
        }

        string message = string.Empty;
        Console.Out.WriteLine("slot " + slot + ": " + command.Execute(new ExternalCommandData(uiApplication), ref message, new ElementSet()));
    }

    private static void PrintDocument(UIApplication uiApplication)
    {
        Document document = uiApplication.ActiveUIDocument.Document;
        Console.Out.WriteLine("document " + document.Title + ":");
        foreach (Element element in new FilteredElementCollector(document))
        {
            Console.Out.WriteLine("  #" + element.Id + " " + element.GetType().Name + " " + element.Name);
        }
    }
}
