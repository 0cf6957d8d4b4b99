// Stand-in for the lost native half of the AutoCAD add-in (compiled into it): the native add-in behind
// IAutoCadPlugin* and the C++ runtime's __ExceptionPtrDestroy. Plain: its UI entries come from the entries
// file shipped beside the add-in, and executing a command key writes that entry's command to the command line.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.ApplicationServices.Core;

namespace Rentadex.BelriTia.AutoCad
{
    /// <summary>The native add-in object; its state is the module's, as a native singleton's would be.</summary>
    internal struct IAutoCadPlugin
    {
        private long data;
    }

    /// <summary>One UI entry as the native add-in hands it over.</summary>
    internal class AutoCadPluginEntry
    {
        public string Context;
        public string ParentString;
        public int CommandKey;
        public string DisplayText;
        public string DisplayShortText;
        public string HelpText;
        public string Command;
        public bool HasSeparator;
    }
}

internal static class Module1
{
    private static List<Rentadex.BelriTia.AutoCad.AutoCadPluginEntry> entries;

    internal static unsafe void __ExceptionPtrDestroy(void* pointer)
    {
    }

    internal static unsafe Rentadex.BelriTia.AutoCad.IAutoCadPlugin* CreateAutoCadPlugin()
    {
        return (Rentadex.BelriTia.AutoCad.IAutoCadPlugin*)Marshal.AllocHGlobal(sizeof(Rentadex.BelriTia.AutoCad.IAutoCadPlugin));
    }

    internal static unsafe void ReleaseAutoCadPlugin(Rentadex.BelriTia.AutoCad.IAutoCadPlugin* plugin)
    {
        Marshal.FreeHGlobal((IntPtr)plugin);
    }

    /// <summary>Reads the entries file beside the add-in: one tab-separated entry a line (context, parent,
    /// command key, text, short text, help text, command, separator 0 or 1); lines starting with # are skipped.</summary>
    internal static unsafe bool InitializeAutoCadPlugin(Rentadex.BelriTia.AutoCad.IAutoCadPlugin* plugin)
    {
        string file = Path.Combine(Path.GetDirectoryName(typeof(Module1).Assembly.Location), "RentadexBelriTiaAutoCad.entries");
        if (!File.Exists(file))
        {
            return false;
        }

        entries = new List<Rentadex.BelriTia.AutoCad.AutoCadPluginEntry>();
        foreach (string line in File.ReadAllLines(file))
        {
            string[] field = line.Split('\t');
            if (line.StartsWith("#") || field.Length < 8)
            {
                continue;
            }

            entries.Add(new Rentadex.BelriTia.AutoCad.AutoCadPluginEntry
            {
                Context = field[0],
                ParentString = field[1],
                CommandKey = int.Parse(field[2]),
                DisplayText = field[3],
                DisplayShortText = field[4],
                HelpText = field[5],
                Command = field[6],
                HasSeparator = field[7] == "1"
            });
        }

        return true;
    }

    internal static unsafe bool TerminateAutoCadPlugin(Rentadex.BelriTia.AutoCad.IAutoCadPlugin* plugin)
    {
        bool wasInitialized = entries != null;
        entries = null;
        return wasInitialized;
    }

    internal static unsafe bool DisplayAppMenu(Rentadex.BelriTia.AutoCad.IAutoCadPlugin* plugin)
    {
        return GetUIEntries(plugin, "Menu").Count > 0;
    }

    internal static unsafe bool DisplayRibbon(Rentadex.BelriTia.AutoCad.IAutoCadPlugin* plugin)
    {
        return GetUIEntries(plugin, "Ribbon").Count > 0;
    }

    internal static unsafe List<Rentadex.BelriTia.AutoCad.AutoCadPluginEntry> GetUIEntries(Rentadex.BelriTia.AutoCad.IAutoCadPlugin* plugin, string context)
    {
        return entries == null ? new List<Rentadex.BelriTia.AutoCad.AutoCadPluginEntry>() : entries.FindAll(entry => entry.Context == context);
    }

    internal static unsafe bool CanExecuteCommand(Rentadex.BelriTia.AutoCad.IAutoCadPlugin* plugin, int nr)
    {
        return entries != null && entries.Exists(entry => entry.CommandKey == nr && entry.Command.Length > 0);
    }

    internal static unsafe void ExecuteCommand(Rentadex.BelriTia.AutoCad.IAutoCadPlugin* plugin, int nr)
    {
        Rentadex.BelriTia.AutoCad.AutoCadPluginEntry entry = entries?.Find(item => item.CommandKey == nr && item.Command.Length > 0);
        if (entry != null)
        {
            Application.DocumentManager.MdiActiveDocument.Editor.WriteMessage(entry.Command);
        }
    }
}
