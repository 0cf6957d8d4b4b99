// Plays Tekla Structures for the plug-in: opens the model folder given (if any), loads the plug-in's [Plugin]
// classes and lists them by name, then reads lines: "dialog <plug-in>" opens the form its [PluginUserInterface]
// names, "click <button>" clicks a button of the open dialog, "inputs <component> <model folder>" asks for a custom
// component's inputs and assignments as the catalog would, "run <plug-in>" constructs the plug-in with its data,
// calls DefineInput (the picks are asked for on the console), calls Run, disposes it and prints the model's
// objects, "quit" (or the end of input) raises the host's exit event. A message box the plug-in shows is printed
// and closed, as a user clicking OK.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Rentadex.BelriTia.TeklaStructures;
using Tekla.Structures.Catalogs;
using Tekla.Structures.Model;
using Tekla.Structures.Plugins;

internal static class Program
{
    private static Form dialog;

    private static void Main(string[] args)
    {
        if (args.Length > 0)
        {
            new ModelHandler().Open(args[0]);
        }

        Dictionary<string, Type> plugins = typeof(ComponentItemInputUtils).Assembly.GetTypes()
            .Where(type => type.GetCustomAttributes(typeof(PluginAttribute), false).Length > 0)
            .ToDictionary(type => ((PluginAttribute)type.GetCustomAttributes(typeof(PluginAttribute), false)[0]).Name);
        foreach (KeyValuePair<string, Type> plugin in plugins)
        {
            RuntimeHelpers.RunClassConstructor(plugin.Value.TypeHandle);
            Console.Out.WriteLine("plug-in " + plugin.Key + ": " + plugin.Value.FullName);
        }

        string line;
        while ((line = Console.In.ReadLine()?.Trim()) != null && line != "quit")
        {
            string[] words = line.Split(new[] { ' ' }, 3);
            if (words[0] == "dialog" && words.Length > 1 && plugins.ContainsKey(words[1]))
            {
                PluginUserInterfaceAttribute ui = (PluginUserInterfaceAttribute)plugins[words[1]].GetCustomAttributes(typeof(PluginUserInterfaceAttribute), false)[0];
                dialog = (Form)Activator.CreateInstance(plugins[words[1]].Assembly.GetType(ui.Description));
                dialog.FormClosed += (sender, e) => Console.Out.WriteLine("dialog closed");
                dialog.Show();
                Console.Out.WriteLine("dialog " + dialog.Text + ": " + string.Join(" | ", Texts(dialog)));
            }
            else if (words[0] == "click" && words.Length > 1 && dialog != null)
            {
                Button button = Controls(dialog).OfType<Button>().FirstOrDefault(item => item.Text == line.Substring(6));
                button?.PerformClick();
                Application.DoEvents();
            }
            else if (words[0] == "inputs" && words.Length == 3)
            {
                new ModelHandler().Open(words[2]);
                IList<InputDescription> inputs = ComponentItemInputUtils.ReadComponentInputFile(new ComponentItem(words[1]));
                foreach (InputDescription input in inputs)
                {
                    Console.Out.WriteLine("input " + input.Name + " " + input.DataType + (input.HasOptions ? " options 0.." + input.MaxOption + " default " + input.DefaultOption : ""));
                }

                IList<InputDescription> enumerated = ComponentItemInputUtils.ExtractEnumeratedInputs(inputs);
                string assignment = ComponentItemInputUtils.CreateDefaultInputAssignment(enumerated);
                Console.Out.WriteLine("default " + assignment + " = " + Parsed(assignment));
                foreach (string each in ComponentItemInputUtils.CreateAllInputAssignments(enumerated))
                {
                    Console.Out.WriteLine("assignment " + each + " = " + Parsed(each));
                }
            }
            else if (words[0] == "run" && words.Length > 1 && plugins.ContainsKey(words[1]))
            {
                Run(plugins[words[1]]);
            }
            else
            {
                Console.Out.WriteLine("Unknown line \"" + line + "\".");
            }
        }

        Events.RaiseTeklaStructuresExit();
        Console.Out.WriteLine("Tekla Structures exits");
    }

    private static void Run(Type plugin)
    {
        ConstructorInfo constructor = plugin.GetConstructors()[0];
        PluginBase instance = (PluginBase)constructor.Invoke(new[] { Activator.CreateInstance(constructor.GetParameters()[0].ParameterType) });
        Timer user = new Timer { Interval = 100 };
        user.Tick += (sender, e) =>
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(form => form.GetType().Name == "MessageBoxForm").ToList())
            {
                Console.Out.WriteLine("message box " + box.Text);
                box.Close();
            }
        };
        user.Start();
        try
        {
            List<PluginBase.InputDefinition> input = instance.DefineInput();
            Console.Out.WriteLine("run: " + instance.Run(input));
        }
        catch (Exception e)
        {
            Console.Out.WriteLine("run failed: " + e.Message);
        }
        finally
        {
            user.Dispose();
            instance.Dispose();
        }

        foreach (ModelObject item in new Model().GetModelObjectSelector())
        {
            Console.Out.WriteLine("  #" + item.Identifier.ID + " " + item);
        }
    }

    private static string Parsed(string assignment)
    {
        return string.Join(",", ComponentItemInputUtils.ParseInputAssignment(assignment).Select(pair => pair.Key + ":" + pair.Value));
    }

    private static IEnumerable<Control> Controls(Control parent)
    {
        return parent.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(Controls(child)));
    }

    private static IEnumerable<string> Texts(Control parent)
    {
        return Controls(parent).Where(control => control is Label || control is Button).Select(control => control.Text);
    }
}
