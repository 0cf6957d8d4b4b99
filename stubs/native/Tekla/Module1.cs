// Stand-in for the lost native half of the Tekla plug-in (compiled into it): the application proxy, the option
// set the plug-in loads (the iftekla.options file shipped beside it), the release of native contexts and the part
// document the engine hands over: the file the option PartDocument names (relative to the open model's folder),
// Name=Value lines, its File value relative to that file. Plain: it reads files and releases nothing it did not get.
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using Rentadex.BelriTia.TeklaStructures;

internal partial class Module1
{
    private static string OptionsFile(string optionSet)
    {
        return Path.Combine(Path.GetDirectoryName(typeof(Module1).Assembly.Location), optionSet + ".options");
    }

    internal static int GetAppProxy(int kind)
    {
        return kind;
    }

    internal static bool IsOptionsLoaded()
    {
        return File.Exists(OptionsFile("iftekla"));
    }

    /// <summary>The value of one option of a set (a "Name=Value" line of its file), or null.</summary>
    internal static string GetOption(string optionSet, string name)
    {
        foreach (string line in File.ReadAllLines(OptionsFile(optionSet)))
        {
            int separator = line.IndexOf('=');
            if (!line.StartsWith("#") && separator > 0 && line.Substring(0, separator).Trim() == name)
            {
                return line.Substring(separator + 1).Trim();
            }
        }

        return null;
    }

    private static readonly Dictionary<string, string> partDocument = new Dictionary<string, string>();

    private static readonly System.IntPtr partDocumentHandle = Marshal.AllocHGlobal(1);

    /// <summary>The part document, read anew from its file.</summary>
    internal static unsafe m3dDocumentC* GetPartDocument()
    {
        string path = Path.Combine(new Tekla.Structures.Model.Model().GetInfo().ModelPath, GetOption("iftekla", "PartDocument"));
        partDocument.Clear();
        foreach (string line in File.ReadAllLines(path))
        {
            int separator = line.IndexOf('=');
            if (separator > 0)
            {
                partDocument[line.Substring(0, separator).Trim()] = line.Substring(separator + 1).Trim();
            }
        }

        if (partDocument.ContainsKey("File"))
        {
            partDocument["File"] = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(path)), partDocument["File"]);
        }

        return (m3dDocumentC*)partDocumentHandle;
    }

    /// <summary>A value of the part document, or null.</summary>
    internal static unsafe string GetDocumentValue(m3dDocumentC* document, string name)
    {
        return partDocument.TryGetValue(name, out string value) ? value : null;
    }

    internal static unsafe void DestroyPluginContext(PluginContext* context)
    {
    }

    internal static unsafe void delete(void* pointer, ulong size)
    {
        Marshal.FreeHGlobal((System.IntPtr)pointer);
    }

    internal static unsafe uint GetMenuEntryCount(GuiHandlerPrivate* handler)
    {
        return 0;
    }

    internal static unsafe void DeleteGuiHandlerPrivate(GuiHandlerPrivate* handler, uint flags)
    {
        Marshal.FreeHGlobal((System.IntPtr)handler);
    }
}
