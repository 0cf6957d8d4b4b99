// Plays AutoCAD for the add-in: loads it, starts its IExtensionApplication, shows the ribbon tab and menu items it
// adds, and reads command lines: a [CommandMethod] name runs it, "click <label>" clicks that ribbon button or menu
// item, "ribbon" brings the ribbon up (or reports another ribbon item initialised), "theme <name>" changes the
// theme, "quit" (or the end of input) quits.
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Reflection;
using Autodesk.AutoCAD.ApplicationServices.Core;
using Autodesk.AutoCAD.Runtime;
using Autodesk.Windows;

internal static class Program
{
    /// <summary>
    /// The arguments are an optional "--late-ribbon" flag and an add-in path, which is the first
    /// argument not starting with "--". The method returns 0 when input ends or "quit" is read.
    /// </summary>
    private static int Main(string[] args)
    {
        // With the flag, no ribbon exists while the add-in initialises; one appears only after a
        // "ribbon" command, which exercises how the add-in copes with a ribbon that arrives later.
        bool lateRibbon = args.Contains("--late-ribbon");
        string addIn = args.FirstOrDefault(arg => !arg.StartsWith("--"))
            ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RentadexBelriTiaAutoCad.dll");
        if (!lateRibbon)
        {
            // The ribbon is made before Initialize, so the tabs the add-in adds during Initialize
            // are already reported by OnTabsChanged.
            BringUpRibbon();
        }

        // This is attached before the add-in loads, so menu items it adds inside Initialize are
        // printed too.
        ComponentManager.ApplicationMenu.MenuContent.Items.CollectionChanged += OnMenuChanged;
        Assembly assembly = Assembly.LoadFrom(addIn);
        // First throws if the assembly has no concrete IExtensionApplication; the first match
        // found is the one started.
        Type start = assembly.GetTypes().First(type => typeof(IExtensionApplication).IsAssignableFrom(type) && !type.IsAbstract);
        IExtensionApplication application = (IExtensionApplication)Activator.CreateInstance(start);
        application.Initialize();
        while (true)
        {
            Console.Out.Write("Command: ");
            Console.Out.Flush();
            // ReadLine returns null at the end of input, which quits just as "quit" does.
            string line = Console.In.ReadLine()?.Trim();
            if (line == null || line == "quit")
            {
                Application.Quit();
                application.Terminate();
                return 0;
            }

            if (line.StartsWith("click "))
            {
                // Substring(6) drops "click ", so "click Export" looks up the label "Export".
                Click(line.Substring(6));
            }
            else if (line == "ribbon")
            {
                BringUpRibbon();
                // Calling this a second time doesn't make a new ribbon, but it still raises the
                // event, so the add-in sees the ribbon initialised again.
                ComponentManager.OnItemInitialized(ComponentManager.Ribbon);
            }
            else if (line.StartsWith("theme "))
            {
                ComponentManager.CurrentTheme = line.Substring(6);
            }
            else if (line.Length > 0)
            {
                // The search covers only public static methods and compares GlobalName ignoring
                // case, so "mycmd" runs a method marked "MYCMD". The method is invoked with no
                // instance and no arguments.
                MethodInfo command = assembly.GetTypes().SelectMany(type => type.GetMethods(BindingFlags.Public | BindingFlags.Static))
                    .FirstOrDefault(method => string.Equals(method.GetCustomAttribute<CommandMethodAttribute>()?.GlobalName, line, StringComparison.OrdinalIgnoreCase));
                if (command == null)
                {
                    Console.Out.WriteLine("Unknown command \"" + line + "\".");
                }
                else
                {
                    command.Invoke(null, null);
                }
            }
        }
    }

    private static void BringUpRibbon()
    {
        // A ribbon is created only once, so OnTabsChanged is attached only once however often
        // "ribbon" is typed.
        if (ComponentManager.Ribbon == null)
        {
            ComponentManager.Ribbon = new RibbonControl();
            ComponentManager.Ribbon.Tabs.CollectionChanged += OnTabsChanged;
        }
    }

    private static void Click(string label)
    {
        // Ribbon panel buttons come first, then the buttons under application-menu items, and the
        // first exact text match wins. When there is no ribbon, ?. skips the whole chain, menu
        // included, so button is null.
        RibbonButton button = ComponentManager.Ribbon?.Tabs.SelectMany(tab => tab.Panels).SelectMany(panel => panel.Source.Items).OfType<RibbonButton>()
            .Concat(ComponentManager.ApplicationMenu.MenuContent.Items.OfType<RibbonMenuItem>().SelectMany(item => item.Items).OfType<RibbonButton>())
            .FirstOrDefault(item => item.Text == label);
        if (button == null)
        {
            Console.Out.WriteLine("No button \"" + label + "\".");
        }
        else if (button.CommandHandler == null || !button.CommandHandler.CanExecute(button))
        {
            Console.Out.WriteLine("\"" + label + "\" is unavailable.");
        }
        else
        {
            // The button itself is passed as the parameter, and the command handler forwards it in
            // its event arguments.
            button.CommandHandler.Execute(button);
        }
    }

    private static void OnTabsChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        // NewItems is null for removals and resets, so the empty sequence stands in.
        foreach (RibbonTab tab in e.NewItems?.Cast<RibbonTab>() ?? Enumerable.Empty<RibbonTab>())
        {
            Console.Out.WriteLine("ribbon tab added: " + tab.Title);
            foreach (RibbonPanel panel in tab.Panels)
            {
                // Separators have no useful text, so they print as "|".
                Console.Out.WriteLine("  panel " + panel.Source.Title + ": " + string.Join(", ", panel.Source.Items.Select(item => item is RibbonSeparator ? "|" : item.Text)));
            }
        }

        foreach (RibbonTab tab in e.OldItems?.Cast<RibbonTab>() ?? Enumerable.Empty<RibbonTab>())
        {
            Console.Out.WriteLine("ribbon tab removed: " + tab.Title);
        }
    }

    private static void OnMenuChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        // OfType silently skips new entries that are not RibbonMenuItem, whereas the Cast below
        // throws on anything that is not a RibbonItem.
        foreach (RibbonMenuItem item in e.NewItems?.OfType<RibbonMenuItem>() ?? Enumerable.Empty<RibbonMenuItem>())
        {
            Console.Out.WriteLine("menu item added: " + item.Text + ": " + string.Join(", ", item.Items.Select(child => child.Text)));
        }

        foreach (RibbonItem item in e.OldItems?.Cast<RibbonItem>() ?? Enumerable.Empty<RibbonItem>())
        {
            Console.Out.WriteLine("menu item removed: " + item.Text);
        }
    }
}
