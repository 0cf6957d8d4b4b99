// Stand-in for the lost native half of the Tekla plug-in (compiled into it): the application proxy, the option
// set the plug-in loads (the iftekla.options file shipped beside it) and the release of native contexts. Plain:
// it reads options and releases nothing it did not get.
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

    internal static unsafe void DestroyPluginContext(PluginContext* context)
    {
    }

    internal static unsafe void nmb(PluginContext* context)
    {
        DestroyPluginContext(context);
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
